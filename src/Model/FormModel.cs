/*
 * Holds a form's title and questions, and loads and saves them as XML with XmlSerializer. It also
 * builds the clipboard text from the formatted line of each question. The setters raise
 * PropertyChanged so that bound controls update.
 */
namespace FakeForm.Model
{
    using System.ComponentModel;

    using System.Collections.Generic;
    using System.Windows;
    using System.Xml;
    using System.Xml.Serialization;
    using System.IO;
    using System.Text;

    public class FormModel : INotifyPropertyChanged
    {
        private string _title;

        /// <summary>
        /// local field to contain the questions
        /// </summary>
        private List<FormQuestion> _questions;

        /// <summary>
        /// used to support data binding notifications
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged = (sender, e) => { };

        public string Title
        {
            get
            {
                return _title;
            }
            set
            {
                _title = value;
                // PropertyChanged starts as an empty handler, so raising it needs no null check.
                this.PropertyChanged(this, new PropertyChangedEventArgs("Title"));
            }
        }

        /// <summary>
        /// Questions being displayed
        /// </summary>
        public List<FormQuestion> Questions
        {
            get
            {
                return _questions;
            }
            set
            {
                _questions = value;
                this.PropertyChanged(this, new PropertyChangedEventArgs("Questions"));
            }
        }

        public FormModel()
        {
            // Going through the setters gives a new model an empty title and an empty, non-null
            // question list.
            this.Title = string.Empty;
            this.Questions = new List<FormQuestion>();
        }

        public void SaveModel(string path)
        {
            var serializer = new XmlSerializer(typeof(FormModel));
            // StreamWriter overwrites any existing file at path, and answers are not written
            // because AnswerText is marked XmlIgnore.
            using (var writer = new StreamWriter(path))
            {
                serializer.Serialize(writer, this);
            }
        }

        public static FormModel LoadModel(string path)
        {
            var serializer = new XmlSerializer(typeof(FormModel));
            // DTDs are rejected and no external resources are resolved; open or parse errors
            // propagate to the caller.
            using (var stream = new FileStream(path, FileMode.Open, FileAccess.Read))
            using (var reader = XmlReader.Create(stream, new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null }))
            {
                return (FormModel)serializer.Deserialize(reader);
            }
        }

        /// <summary>
        /// Compiles questions and sets them to the clipboard
        /// </summary>
        public void CopyToClipboard()
        {
            var builder = new StringBuilder();
            foreach (var question in this.Questions)
            {
                // AppendLine puts each question on its own line, ending with a newline; with the
                // default format, the question "Name" and the answer "Bob" give "Name: Bob".
                builder.AppendLine(question.FormatQuestion());
            }

            Clipboard.SetText(builder.ToString());
        }
    }
}
