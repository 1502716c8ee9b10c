using System;
using Microsoft.UI.Xaml.Markup;

namespace IxvoVex.WAS.IxvoVex_WAS_XamlTypeInfo
{
    /// <summary>
    /// The library's XAML metadata provider, which the program's type info asks after its own types;
    /// in its plainest form it adds no types of its own.
    /// </summary>
    public sealed class XamlMetaDataProvider : IXamlMetadataProvider
    {
        public IXamlType GetXamlType(Type type) => null;
        public IXamlType GetXamlType(string fullName) => null;
        public XmlnsDefinition[] GetXmlnsDefinitions() => Array.Empty<XmlnsDefinition>();
    }
}
