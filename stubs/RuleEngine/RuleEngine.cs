// Stand-in for the business rules engine (Microsoft.RuleEngine): Policy and TypedXmlDocument with
// the members the controllers call. A policy is read from the rule store, the folder that the
// RuleStore setting names (the host sets it from its bindings), as <name>.xml:
//   <Policy Name="...">
//     <Rule Name="..." DocumentType="...">
//       <Condition Field="element" Equals="text" />   (all must hold)
//       <Action Field="element" Value="text" />       (each sets the element's text)
//     </Rule>
//   </Policy>
// A field is the first element of that local name in the fact's document.
using System;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Linq;

namespace Microsoft.RuleEngine
{
    /// <summary>An XML fact of a document type; the rules change its document in place.</summary>
    public sealed class TypedXmlDocument
    {
        public TypedXmlDocument(string documentType, XmlNode document)
        {
            DocumentType = documentType;
            Document = document;
        }

        internal string DocumentType { get; }

        public XmlNode Document { get; }
    }

    public sealed class Policy : IDisposable
    {
        XElement _policy;

        /// <summary>Loads the policy from the rule store anew; an unknown name throws.</summary>
        public Policy(string name)
        {
            var store = Environment.GetEnvironmentVariable("RuleStore") ?? throw new InvalidOperationException("No rule store is set (RuleStore).");
            var file = Path.Combine(store, name + ".xml");
            if (!File.Exists(file))
                throw new ArgumentException("The rule store " + store + " has no policy " + name + ".");
            _policy = XDocument.Load(file).Root;
        }

        /// <summary>Applies each rule to the facts of its document type whose fields meet its conditions.</summary>
        public void Execute(object[] facts)
        {
            foreach (var rule in _policy.Elements("Rule"))
                foreach (var fact in facts.OfType<TypedXmlDocument>().Where(f => f.DocumentType == (string)rule.Attribute("DocumentType")))
                    if (rule.Elements("Condition").All(c => Field(fact, c)?.InnerText == (string)c.Attribute("Equals")))
                        foreach (var action in rule.Elements("Action"))
                            Field(fact, action).InnerText = (string)action.Attribute("Value");
        }

        public void Dispose() => _policy = null;

        static XmlElement Field(TypedXmlDocument fact, XElement rulePart)
            => fact.Document.SelectNodes("descendant::*").OfType<XmlElement>().FirstOrDefault(e => e.LocalName == (string)rulePart.Attribute("Field"));
    }
}
