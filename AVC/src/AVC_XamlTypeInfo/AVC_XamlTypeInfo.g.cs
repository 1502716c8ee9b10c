using System;
using System.Collections.Generic;

namespace AVC.AVC_XamlTypeInfo
{
#pragma warning disable 108 // new keyword hiding
#pragma warning disable 114 // new keyword hiding
    // BoxInstanceMethod
    /// <summary>
    /// Defines a box method for a value that will box or unbox it as appropriate.
    /// </summary>
    internal delegate object BoxInstanceMethod(object instance);
    // Activator
    /// <summary>
    /// Defines a function that instantiates an instance of an object.
    /// </summary>
    internal delegate object Activator();
    // AddToCollection
    /// <summary>
    /// Represents an Add method for types that implement IList and are not derived from IList.
    /// </summary>
    internal delegate void AddToCollection(object instance, object item);
    // AddToDictionary
    /// <summary>
    /// Represents an Add method for types that implement IDictionary and are not derived from
    /// IDictionary.
    /// </summary>
    internal delegate void AddToDictionary(object instance, object key, object item);
    // CreateFromStringMethod
    /// <summary>
    /// A delegate that defines a method to create an instance from a string.
    /// </summary>
    internal delegate object CreateFromStringMethod(string args);
    // Getter
    /// <summary>
    /// Defines a function for a member that supports only get.
    /// </summary>
    internal delegate object Getter(object instance);
    // Setter
    /// <summary>
    /// Defines a function for a member that supports only set.
    /// </summary>
    internal delegate void Setter(object instance, object value);

#pragma warning restore 108
#pragma warning restore 114
}
