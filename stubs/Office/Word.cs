/*
 * Stand-in for Microsoft.Office.Interop.Word (no Word and no COM here): the members that
 * frmContract.btnPrint_ElementClick calls, handing the work on to DocumentFormat.OpenXml.
 * Documents.Add makes a new document from the template, kept as DocumentN.docx in the working
 * directory; typing over a selected merge field replaces it by the text and saves the document.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Wordprocessing;

namespace Microsoft.Office.Interop.Word
{
    public class Application
    {
        public Application()
        {
            Documents = new Documents(this);
        }

        public bool Visible { get; set; }
        public Documents Documents { get; }
        public Selection Selection { get; } = new Selection();

        /// <summary>No Word process runs here to be ended.</summary>
        public void Quit(object SaveChanges)
        {
        }
    }

    public class Documents
    {
        private static int created;
        private readonly Application application;

        internal Documents(Application application)
        {
            this.application = application;
        }

        public Document Add(ref object template)
        {
            string path = Path.Combine(Directory.GetCurrentDirectory(), "Document" + ++created + ".docx");
            File.Copy((string)template, path, true);
            return new Document(application, path);
        }
    }

    public class Document
    {
        private readonly Application application;
        private readonly string path;
        private readonly MemoryStream content = new MemoryStream();
        private readonly WordprocessingDocument file;

        public Document()
        {
        }

        /// <summary>Edits the file's content in memory; Save writes it back to the file.</summary>
        internal Document(Application application, string path)
        {
            this.application = application;
            this.path = path;
            byte[] bytes = File.ReadAllBytes(path);
            content.Write(bytes, 0, bytes.Length);
            file = WordprocessingDocument.Open(content, true);
        }

        /// <summary>The fields of the document's body when it is read, in both forms Word writes.</summary>
        public List<Field> Fields
        {
            get
            {
                Body body = file.MainDocumentPart.Document.Body;
                List<Field> fields = body.Descendants<SimpleField>()
                    .Select(simple => new Field(this, simple.Instruction.Value, new OpenXmlElement[] { simple }))
                    .ToList();
                List<Run> runs = null;
                foreach (Run run in body.Descendants<Run>().ToList())
                {
                    FieldChar mark = run.GetFirstChild<FieldChar>();
                    if (mark != null && mark.FieldCharType.Value == FieldCharValues.Begin)
                    {
                        runs = new List<Run>();
                    }
                    runs?.Add(run);
                    if (mark != null && mark.FieldCharType.Value == FieldCharValues.End && runs != null)
                    {
                        string code = string.Concat(runs.SelectMany(r => r.Elements<FieldCode>()).Select(c => c.Text));
                        fields.Add(new Field(this, code, runs.ToArray()));
                        runs = null;
                    }
                }
                return fields;
            }
        }

        internal Application Application
        {
            get { return application; }
        }

        /// <summary>Lets go of the document's content; a blank document holds none.</summary>
        public void Close(object SaveChanges)
        {
            file?.Dispose();
        }

        internal void Save()
        {
            file.MainDocumentPart.Document.Save();
            file.Save();
            File.WriteAllBytes(path, content.ToArray());
        }
    }

    public class Field
    {
        private readonly Document document;
        private readonly OpenXmlElement[] elements;

        internal Field(Document document, string code, OpenXmlElement[] elements)
        {
            this.document = document;
            this.elements = elements;
            Code = new Range { Text = code };
        }

        public Range Code { get; }

        public void Select()
        {
            document.Application.Selection.Field = this;
        }

        /// <summary>Puts a run with the text where the field's elements are, and saves the document.</summary>
        internal void Replace(string text)
        {
            RunProperties properties = elements.SelectMany(e => e.Descendants<RunProperties>()).FirstOrDefault();
            Run run = new Run(new Text(text ?? "") { Space = SpaceProcessingModeValues.Preserve });
            if (properties != null)
            {
                run.PrependChild(properties.CloneNode(true));
            }
            elements[0].InsertBeforeSelf(run);
            foreach (OpenXmlElement element in elements)
            {
                element.Remove();
            }
            document.Save();
        }
    }

    public class Range
    {
        public string Text { get; internal set; }
    }

    public class Selection
    {
        internal Field Field { get; set; }

        public void TypeText(string Text)
        {
            Field.Replace(Text);
        }
    }
}
