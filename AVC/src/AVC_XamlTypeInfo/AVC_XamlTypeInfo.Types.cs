/*
 * Answers the XAML framework's type queries for the program. App implements IXamlMetadataProvider
 * and forwards lookups by Type or by full name to one XamlTypeInfoProvider, which it creates on
 * first use. XamlSystemBaseType carries only a name and a Type, and it throws for every other
 * query. XamlUserType overrides those queries with delegates, flags and name tables, which are set
 * through its public methods after construction. A member lookup turns a short name into a long
 * name, and the provider resolves that long name. XamlMember resolves its type names through the
 * same provider and reads or writes values only through its Getter and Setter delegates.
 */
#pragma warning disable 1591

namespace AVC
{
    /// <summary>
    /// The program's XAML metadata provider, handed out through App as the WinUI generator joins it.
    /// </summary>
    public partial class App : global::Microsoft.UI.Xaml.Markup.IXamlMetadataProvider
    {
        private global::AVC.AVC_XamlTypeInfo.XamlTypeInfoProvider _provider;

        /// <summary>
        /// Created on the first lookup and then kept, so all queries through this App share one
        /// provider instance.
        /// </summary>
        private global::AVC.AVC_XamlTypeInfo.XamlTypeInfoProvider Provider => _provider ??= new global::AVC.AVC_XamlTypeInfo.XamlTypeInfoProvider();

        public global::Microsoft.UI.Xaml.Markup.IXamlType GetXamlType(global::System.Type type) => Provider.GetXamlTypeByType(type);

        public global::Microsoft.UI.Xaml.Markup.IXamlType GetXamlType(string fullName) => Provider.GetXamlTypeByName(fullName);

        /// <summary>
        /// Declares no xmlns definitions; each call returns a new empty array.
        /// </summary>
        public global::Microsoft.UI.Xaml.Markup.XmlnsDefinition[] GetXmlnsDefinitions() => new global::Microsoft.UI.Xaml.Markup.XmlnsDefinition[0];
    }
}

namespace AVC.AVC_XamlTypeInfo
{
    /// <summary>
    /// Base for every type description here. It answers FullName and UnderlyingType, and every
    /// other virtual member throws NotImplementedException unless a subclass overrides it. An
    /// instance of this class alone can therefore be named, but not built, parsed or inspected.
    /// </summary>
    internal class XamlSystemBaseType : global::Microsoft.UI.Xaml.Markup.IXamlType
    {
        private readonly string _fullName;
        private readonly global::System.Type _underlyingType;

        public XamlSystemBaseType(string fullName, global::System.Type underlyingType)
        {
            _fullName = fullName;
            _underlyingType = underlyingType;
        }

        public string FullName => _fullName;
        public global::System.Type UnderlyingType => _underlyingType;

        public virtual global::Microsoft.UI.Xaml.Markup.IXamlType BaseType => throw new global::System.NotImplementedException();
        public virtual global::Microsoft.UI.Xaml.Markup.IXamlMember ContentProperty => throw new global::System.NotImplementedException();
        public virtual global::Microsoft.UI.Xaml.Markup.IXamlMember GetMember(string name) => throw new global::System.NotImplementedException();
        public virtual bool IsArray => throw new global::System.NotImplementedException();
        public virtual bool IsCollection => throw new global::System.NotImplementedException();
        public virtual bool IsConstructible => throw new global::System.NotImplementedException();
        public virtual bool IsDictionary => throw new global::System.NotImplementedException();
        public virtual bool IsMarkupExtension => throw new global::System.NotImplementedException();
        public virtual bool IsBindable => throw new global::System.NotImplementedException();
        public virtual bool IsReturnTypeStub => throw new global::System.NotImplementedException();
        public virtual bool IsLocalType => throw new global::System.NotImplementedException();
        public virtual global::Microsoft.UI.Xaml.Markup.IXamlType ItemType => throw new global::System.NotImplementedException();
        public virtual global::Microsoft.UI.Xaml.Markup.IXamlType KeyType => throw new global::System.NotImplementedException();
        public virtual global::Microsoft.UI.Xaml.Markup.IXamlType BoxedType => throw new global::System.NotImplementedException();
        public virtual object ActivateInstance() => throw new global::System.NotImplementedException();
        public virtual void AddToMap(object instance, object key, object item) => throw new global::System.NotImplementedException();
        public virtual void AddToVector(object instance, object item) => throw new global::System.NotImplementedException();
        public virtual void RunInitializer() => throw new global::System.NotImplementedException();
        public virtual object CreateFromString(string input) => throw new global::System.NotImplementedException();
    }

    /// <summary>
    /// Its behavior comes from delegates and flags rather than code. The Set and Add methods change
    /// it after construction, so they must all have run before the parser queries the type.
    /// </summary>
    internal class XamlUserType : global::AVC.AVC_XamlTypeInfo.XamlSystemBaseType
    {
        private readonly global::AVC.AVC_XamlTypeInfo.XamlTypeInfoProvider _provider;
        private readonly global::Microsoft.UI.Xaml.Markup.IXamlType _baseType;
        private global::Microsoft.UI.Xaml.Markup.IXamlType _boxedType;
        private bool _isReturnTypeStub;
        private bool _isLocalType;
        private string _contentPropertyName;
        private global::System.Collections.Generic.Dictionary<string, string> _memberNames;
        private global::System.Collections.Generic.Dictionary<string, object> _enumValues;

        public XamlUserType(global::AVC.AVC_XamlTypeInfo.XamlTypeInfoProvider provider, string fullName, global::System.Type fullType, global::Microsoft.UI.Xaml.Markup.IXamlType baseType)
            : base(fullName, fullType)
        {
            _provider = provider;
            _baseType = baseType;
        }

        public override global::Microsoft.UI.Xaml.Markup.IXamlType BaseType => _baseType;
        public override bool IsArray => false;
        /// <summary>
        /// Collection, constructible and dictionary status depend only on whether CollectionAdd,
        /// Activator and DictionaryAdd are assigned.
        /// </summary>
        public override bool IsCollection => CollectionAdd != null;
        public override bool IsConstructible => Activator != null;
        public override bool IsDictionary => DictionaryAdd != null;
        public override bool IsMarkupExtension => false;
        public override bool IsBindable => false;
        public override bool IsReturnTypeStub => _isReturnTypeStub;
        public override bool IsLocalType => _isLocalType;
        public override global::Microsoft.UI.Xaml.Markup.IXamlType BoxedType => _boxedType;

        /// <summary>
        /// Resolved through the provider on each read; if no content property name was set, null is
        /// passed to it.
        /// </summary>
        public override global::Microsoft.UI.Xaml.Markup.IXamlMember ContentProperty => _provider.GetMemberByLongName(_contentPropertyName);
        public override global::Microsoft.UI.Xaml.Markup.IXamlType ItemType => null;
        public override global::Microsoft.UI.Xaml.Markup.IXamlType KeyType => null;

        /// <summary>
        /// Maps a short name to the long name stored by AddMemberName. For a type named
        /// "AVC.MainPage", "Title" becomes "AVC.MainPage.Title". A name that was never added gives
        /// null, and so does every name when none was added. BaseType is not consulted here.
        /// </summary>
        public override global::Microsoft.UI.Xaml.Markup.IXamlMember GetMember(string name)
        {
            if (_memberNames == null)
            {
                return null;
            }
            string longName;
            if (_memberNames.TryGetValue(name, out longName))
            {
                return _provider.GetMemberByLongName(longName);
            }
            return null;
        }

        /// <summary>
        /// These call the delegates without a check, so an unset Activator, DictionaryAdd or
        /// CollectionAdd throws NullReferenceException. IsConstructible, IsDictionary and
        /// IsCollection tell whether each call can succeed.
        /// </summary>
        public override object ActivateInstance() => Activator();
        public override void AddToMap(object instance, object key, object item) => DictionaryAdd(instance, key, item);
        public override void AddToVector(object instance, object item) => CollectionAdd(instance, item);
        /// <summary>
        /// Forces the static constructor of the underlying type to run; the runtime runs it at most
        /// once, so repeated calls do nothing more.
        /// </summary>
        public override void RunInitializer() => global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(UnderlyingType.TypeHandle);

        /// <summary>
        /// Tries three sources in order: the boxed type's parser, with its result wrapped by
        /// BoxInstance; then CreateFromStringMethod; then the enum table. If none applies, it
        /// throws ArgumentException with the input as the message and FullName as the parameter
        /// name.
        /// </summary>
        public override object CreateFromString(string input)
        {
            if (BoxedType != null)
                return BoxInstance(BoxedType.CreateFromString(input));
            if (CreateFromStringMethod != null)
                return CreateFromStringMethod(input);
            if (_enumValues != null)
            {
                // Parts are trimmed and OR-ed together. With the entries Left = 1 and Right = 2,
                // "Left, Right" gives 1 | 2 = 3. A part not found in the case-sensitive table goes
                // to Convert.ToInt64 as text, so "4" adds 4, while "Up" or an empty part throws
                // FormatException.
                long value = 0;
                foreach (var part in input.Split(','))
                    value |= global::System.Convert.ToInt64(_enumValues.TryGetValue(part.Trim(), out var v) ? v : part.Trim());
                // Enum.ToObject accepts the combined number even when it matches no named member.
                return global::System.Enum.ToObject(UnderlyingType, value);
            }
            throw new global::System.ArgumentException(input, FullName);
        }

        public global::AVC.AVC_XamlTypeInfo.Activator Activator { get; set; }
        public global::AVC.AVC_XamlTypeInfo.AddToCollection CollectionAdd { get; set; }
        public global::AVC.AVC_XamlTypeInfo.AddToDictionary DictionaryAdd { get; set; }
        public global::AVC.AVC_XamlTypeInfo.CreateFromStringMethod CreateFromStringMethod { get; set; }
        public global::AVC.AVC_XamlTypeInfo.BoxInstanceMethod BoxInstance { get; set; }

        public void SetContentPropertyName(string contentPropertyName) => _contentPropertyName = contentPropertyName;
        public void SetIsReturnTypeStub() => _isReturnTypeStub = true;
        public void SetIsLocalType() => _isLocalType = true;
        public void SetBoxedType(global::Microsoft.UI.Xaml.Markup.IXamlType boxedType) => _boxedType = boxedType;

        /// <summary>
        /// Wraps a struct in Nullable&lt;T&gt;. A null instance throws NullReferenceException, and
        /// a boxed value of another type throws InvalidCastException.
        /// </summary>
        public object BoxType<T>(object instance) where T : struct
        {
            T unwrapped = (T)instance;
            return new global::System.Nullable<T>(unwrapped);
        }

        /// <summary>
        /// Dictionary.Add throws ArgumentException if the same short name is added twice.
        /// </summary>
        public void AddMemberName(string shortName)
        {
            if (_memberNames == null)
            {
                _memberNames = new global::System.Collections.Generic.Dictionary<string, string>();
            }
            _memberNames.Add(shortName, FullName + "." + shortName);
        }

        /// <summary>
        /// The table exists only after the first call, and CreateFromString uses that to treat the
        /// type as an enum. A repeated name throws ArgumentException.
        /// </summary>
        public void AddEnumValue(string name, object value)
        {
            if (_enumValues == null)
            {
                _enumValues = new global::System.Collections.Generic.Dictionary<string, object>();
            }
            _enumValues.Add(name, value);
        }
    }

    internal class XamlMember : global::Microsoft.UI.Xaml.Markup.IXamlMember
    {
        private readonly global::AVC.AVC_XamlTypeInfo.XamlTypeInfoProvider _provider;
        private readonly string _name;
        private readonly string _typeName;
        private bool _isAttachable;
        private bool _isDependencyProperty;
        private bool _isReadOnly;
        private string _targetTypeName;

        public XamlMember(global::AVC.AVC_XamlTypeInfo.XamlTypeInfoProvider provider, string name, string typeName)
        {
            _name = name;
            _typeName = typeName;
            _provider = provider;
        }

        public string Name => _name;
        /// <summary>
        /// Type and TargetType are looked up by name on every read. TargetType passes null to the
        /// provider until SetTargetTypeName runs.
        /// </summary>
        public global::Microsoft.UI.Xaml.Markup.IXamlType Type => _provider.GetXamlTypeByName(_typeName);
        public global::Microsoft.UI.Xaml.Markup.IXamlType TargetType => _provider.GetXamlTypeByName(_targetTypeName);
        public bool IsAttachable => _isAttachable;
        public bool IsDependencyProperty => _isDependencyProperty;
        public bool IsReadOnly => _isReadOnly;

        public void SetTargetTypeName(string targetTypeName) => _targetTypeName = targetTypeName;
        public void SetIsAttachable() => _isAttachable = true;
        public void SetIsDependencyProperty() => _isDependencyProperty = true;
        public void SetIsReadOnly() => _isReadOnly = true;

        public global::AVC.AVC_XamlTypeInfo.Getter Getter { get; set; }
        public global::AVC.AVC_XamlTypeInfo.Setter Setter { get; set; }

        /// <summary>
        /// Without a Getter, a read throws InvalidOperationException with the message "GetValue".
        /// SetValue does the same with "SetValue". IsReadOnly affects neither method.
        /// </summary>
        public object GetValue(object instance)
        {
            if (Getter != null)
                return Getter(instance);
            else
                throw new global::System.InvalidOperationException("GetValue");
        }

        public void SetValue(object instance, object value)
        {
            if (Setter != null)
                Setter(instance, value);
            else
                throw new global::System.InvalidOperationException("SetValue");
        }
    }
}
