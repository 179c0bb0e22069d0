/*
 * Tests that drive SchemaHost against the property schema and the message schemas. Property tests
 * bind MessageDataPropertyBase subclasses to the schema's root nodes and check each binding's type
 * and GUID agreement. Message tests validate the shared message.xml text through a temporary file
 * and then read the validated document's distinguished fields. Break tests alter one fragment of
 * that text and expect every message schema to report an error containing a given substring.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using Example;
using Microsoft.CollaborationEngine.Schemas;
using Microsoft.XLANGs.BaseTypes;
using Xunit;

namespace Tests
{
    // The property schema and the three ConnectionEngineMessage schemas, as the host loads and
    // uses them.
    public class SchemaTests
    {
        private const string PropertiesNamespace = "http://Microsoft.CollaborationEngine.Schemas.Properties";
        /// <summary>
        /// Read once when the class is first used, from the directory the test assembly runs in;
        /// every message test starts from this same text.
        /// </summary>
        private static readonly string Message = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "message.xml"));

        [Fact]
        public void PropertySchemaBindsEachOfItsPropertyClasses()
        {
            Properties schema = new Properties();
            Type[] propertyClasses = typeof(Properties).Assembly.GetTypes().Where(t => t.IsSubclassOf(typeof(MessageDataPropertyBase))).ToArray();

            IList<PropertyBinding> bindings = SchemaHost.BindProperties(schema, propertyClasses);

            Assert.Equal(14, schema.RootNodes.Length);
            // Sorting both sides and comparing as sequences means each root node is bound exactly
            // once and no binding carries a name outside the schema.
            Assert.Equal(schema.RootNodes.OrderBy(n => n), bindings.Select(b => b.Name.Name).OrderBy(n => n));
            // The property name is the failure message, so a failing run shows which property
            // disagreed.
            Assert.All(bindings, b => Assert.True(b.TypeAgrees && b.GuidAgrees, b.Name.Name));
            PropertyBinding statusCode = bindings.Single(b => b.Name.Name == "StatusCode");
            Assert.Equal(typeof(int), statusCode.Type);
            Assert.Equal(new Guid("8c64c40c-a609-42a5-87b4-d2369aa33017"), statusCode.Guid);
        }

        /// <summary>
        /// Keeps the element's string type but carries a different GUID, so only GuidAgrees should
        /// fail.
        /// </summary>
        [PropertyTypeAttribute("MessageID", PropertiesNamespace, "string", "System.String")]
        [PropertyGuid("00000000-0000-0000-0000-000000000001")]
        public sealed class MessageIDWithAnotherGuid : MessageDataPropertyBase
        {
            public override XmlQualifiedName Name { get { return new XmlQualifiedName("MessageID", PropertiesNamespace); } }
            public override Type Type { get { return typeof(string); } }
        }

        /// <summary>
        /// Reuses StatusCode's GUID but claims string where the element is int, so only TypeAgrees
        /// should fail.
        /// </summary>
        [PropertyTypeAttribute("StatusCode", PropertiesNamespace, "string", "System.String")]
        [PropertyGuid("8c64c40c-a609-42a5-87b4-d2369aa33017")]
        public sealed class StatusCodeAsString : MessageDataPropertyBase
        {
            public override XmlQualifiedName Name { get { return new XmlQualifiedName("StatusCode", PropertiesNamespace); } }
            public override Type Type { get { return typeof(string); } }
        }

        [Fact]
        public void PropertyClassThatDiffersFromItsElementIsNotBoundAsAgreeing()
        {
            IList<PropertyBinding> bindings = SchemaHost.BindProperties(new Properties(), new[] { typeof(MessageIDWithAnotherGuid), typeof(StatusCodeAsString) });

            // Indexing relies on bindings coming back in the order the classes were passed.
            Assert.True(bindings[0].TypeAgrees);
            Assert.False(bindings[0].GuidAgrees);
            Assert.False(bindings[1].TypeAgrees);
            Assert.True(bindings[1].GuidAgrees);
        }

        /// <summary>
        /// Each row pairs a schema type with the number of distinguished fields it should yield.
        /// </summary>
        public static IEnumerable<object[]> MessageSchemas()
        {
            // The adapter schema of RoutingServices declares 11 distinguished fields; the validation
            // schema and RoutingServices.Adapter's add the sender's and the receiver's.
            return Program.MessageSchemas.Select(t => new object[] { t, t.Name == "ConnectionEngineMessage" ? 11 : 18 });
        }

        [Theory]
        [MemberData(nameof(MessageSchemas))]
        public void MessageIsValidAndItsDistinguishedFieldsAreRead(Type schemaClass, int fieldCount)
        {
            XmlDocument document;
            Assert.Empty(Validate(schemaClass, Message, out document));

            // ToDictionary throws on a repeated key, so this also checks that each field path is
            // unique.
            Dictionary<string, object> fields = SchemaHost.DistinguishedFields(schemaClass, document).ToDictionary(f => f.Key, f => f.Value);

            Assert.Equal(fieldCount, fields.Count);
            Assert.Equal("3f2504e0-4f89-11d3-9a0c-0305e82c3301", fields["Header.ID"]);
            Assert.Equal(new DateTime(2026, 12, 13, 10, 15, 0, DateTimeKind.Utc), fields["Header.CreationTime"]);
            Assert.Equal(7, fields["Header.InteractionType"]);
            Assert.Equal("9a1c4e2b-0d3f-4b8a-9c6e-2f7d1a5b3c40", fields["Header.Conversation.ConversationID"]);
            Assert.Equal("http://receiver.example/", fields["Header.Receiver.URI"]);
            // The key must still exist, since the indexer throws for an undeclared field; its
            // value is null.
            Assert.Null(fields["Header.Status.Details"]);
            // Only the 18-field schemas declare the sender's fields.
            if (fieldCount == 18)
            {
                Assert.Equal("ORG-1", fields["Header.Sender.OrganisationID"]);
            }
        }

        /// <summary>
        /// Each case swaps one fragment: a shortened GUID, a removed InteractionType element, or
        /// one value traded for another.
        /// </summary>
        [Theory]
        [InlineData("<ID>3f2504e0-4f89-11d3-9a0c-0305e82c3301</ID>", "<ID>3f2504e0-4f89</ID>", "guid")]
        [InlineData("<InteractionType>7</InteractionType>", "", "'InteractionType'")]
        [InlineData("encTypeNone", "encTypeXOR", "CryptoTypes")]
        public void MessageThatBreaksTheSchemaGivesItsError(string text, string replacement, string error)
        {
            foreach (Type schemaClass in Program.MessageSchemas)
            {
                XmlDocument document;
                // string.Replace changes every occurrence of the fragment, not just the first.
                IList<string> errors = Validate(schemaClass, Message.Replace(text, replacement), out document);

                Assert.Contains(errors, e => e.Contains(error));
            }
        }

        private static IList<string> Validate(Type schemaClass, string message, out XmlDocument document)
        {
            // GetTempFileName creates the file, and the finally block deletes it even when
            // validation throws.
            string path = Path.GetTempFileName();
            try
            {
                File.WriteAllText(path, message);
                // Activator.CreateInstance needs a public parameterless constructor on each schema
                // class.
                return SchemaHost.Validate((SchemaBase)Activator.CreateInstance(schemaClass), path, out document);
            }
            finally
            {
                File.Delete(path);
            }
        }
    }
}
