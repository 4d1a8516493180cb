/*
 * Checks that FormModel reads a form from XML, rejects XML of another shape, saves and reloads a
 * form without its answers, and fills a question's output format. Tests that write files use a
 * temporary file that Dispose deletes afterwards.
 */
namespace FakeForm.Tests
{
    using System;
    using System.IO;

    using FakeForm.Model;

    using Xunit;

    public class FormModelTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so every test gets its own temporary file,
        /// which GetTempFileName creates empty on disk.
        /// </summary>
        private readonly string path = Path.GetTempFileName();

        public void Dispose()
        {
            File.Delete(this.path);
        }

        [Fact]
        public void LoadModelReadsTheSampleForm()
        {
            var samplePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SampleForm.xml");
            FormModel model;
            // Keeping a shared read handle open shows that LoadModel asks only for read access and
            // allows other readers.
            using (new FileStream(samplePath, FileMode.Open, FileAccess.Read, FileShare.Read))
            {
                model = FormModel.LoadModel(samplePath);
            }

            Assert.Equal("Bug Report", model.Title);
            Assert.Equal(3, model.Questions.Count);
            Assert.Equal("Reported by", model.Questions[0].QuestionText);
            Assert.Equal("%question%: %answer%", model.Questions[0].OutputFormat);
            Assert.Equal(80, model.Questions[1].MaxLength);
            Assert.True(model.Questions[1].SpellCheckEnabled);
            Assert.Equal("[%question%] %answer%", model.Questions[2].OutputFormat);
            Assert.False(model.Questions[2].SpellCheckEnabled);
        }

        [Fact]
        public void LoadModelThrowsOnAFileThatIsNotAFormConfig()
        {
            // A well-formed document whose root is not a form must throw rather than give an empty
            // model.
            File.WriteAllText(this.path, "<Other />");

            Assert.Throws<InvalidOperationException>(() => FormModel.LoadModel(this.path));
        }

        [Fact]
        public void SaveModelKeepsTheFormButNotTheAnswers()
        {
            var model = new FormModel { Title = "Order" };
            model.Questions.Add(new FormQuestion { QuestionText = "Item", MaxLength = 10, SpellCheckEnabled = false, AnswerText = "Tea" });

            // OutputFormat was never set, yet the reloaded question must have the default format,
            // and the typed answer must be gone.
            model.SaveModel(this.path);
            var loaded = FormModel.LoadModel(this.path);

            Assert.Equal("Order", loaded.Title);
            var question = Assert.Single(loaded.Questions);
            Assert.Equal("Item", question.QuestionText);
            Assert.Equal("%question%: %answer%", question.OutputFormat);
            Assert.Equal(10, question.MaxLength);
            Assert.False(question.SpellCheckEnabled);
            Assert.Null(question.AnswerText);
        }

        [Fact]
        public void FormatQuestionFillsTheOutputFormat()
        {
            var question = new FormQuestion { QuestionText = "Name", AnswerText = "Ann", OutputFormat = "%answer% (%question%)" };

            // Each placeholder is replaced by its value, so "%answer% (%question%)" with Ann and
            // Name gives "Ann (Name)".
            Assert.Equal("Ann (Name)", question.FormatQuestion());
        }
    }
}
