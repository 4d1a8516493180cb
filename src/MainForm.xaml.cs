/*
 * Builds the form window from an XML config file and lets the user fill it in, reset it and copy
 * it out. The constructor gets a FormModel through AttemptLoad, first from the command line and
 * then from a file dialog, until a load succeeds or the user cancels. It then adds one
 * label-and-textbox row per question. Each row is bound to its FormQuestion, so the reset and copy
 * handlers need only work on Model.
 */
namespace FakeForm
{
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Navigation;

    using FakeForm.Model;

    using System.Diagnostics;

    using System.IO;
    using Microsoft.Win32;

    public partial class MainForm : Window
    {
        private FormModel Model { get; set; }

        #region Constructor

        public MainForm()
        {
            // Must run first, because it creates FormTitle and FormQuestions, which are filled at
            // the end of the constructor.
            InitializeComponent();
            this.Model = null;
            var args = Environment.GetCommandLineArgs();
            if (args.Length > 1)
            {
                // Index 0 is the program itself, so index 1 is the first user argument, taken as
                // the config path; if it fails to load, the dialog loop below still runs.
                this.Model = this.AttemptLoad(args[1]);
            }

            bool canceled = false;
            // A failed load leaves Model null, so the dialog opens again after the error message;
            // only a successful load or a cancel ends the loop.
            while (this.Model == null && !canceled)
            {
                
                var dialog = new Microsoft.Win32.OpenFileDialog();
                dialog.Title = "Select a Fake Form Config File";
                dialog.FileName = "*";
                dialog.DefaultExt = ".*";
                dialog.Filter = "All Files (*.*)|*.*";

                // Show open file dialog box
                var result = dialog.ShowDialog();

                if (result == true)
                {
                    this.Model = this.AttemptLoad(dialog.FileName);
                }
                else
                {
                    canceled = true; // no file chosen
                }
            }

            if (canceled)
            {
                Application.Current.Shutdown(0);
                // Without this return the lines below would dereference a null Model.
                return;
            }

            this.FormTitle.Text = this.Model.Title;
            foreach (var question in this.Model.Questions)
            {
                this.FormQuestions.Children.Add(this.CreateQuestionAnswer(question));
            }
        }

        /// <summary>
        /// Shows the exception message and returns null instead of throwing, so the caller treats
        /// null as a reason to ask again.
        /// </summary>
        private FormModel AttemptLoad(string path)
        {
            try
            {
                return FormModel.LoadModel(path);
            }
            catch (Exception exc)
            {
                MessageBox.Show("Cannot load config file from " + path + ".  Exception:" + Environment.NewLine + exc.Message,
                    "Unable to Load Config File", MessageBoxButton.OK, MessageBoxImage.Exclamation);
            }

            return null;
        }

        private Grid CreateQuestionAnswer(FormQuestion question)
        {
            var gridContainer = new Grid();
            gridContainer.Height = 30;
            gridContainer.RowDefinitions.Add(new RowDefinition());
            gridContainer.ColumnDefinitions.Add(new ColumnDefinition());
            gridContainer.ColumnDefinitions.Add(new ColumnDefinition());

            var questionLabel = new Label{DataContext = question};
            questionLabel.SetBinding(Label.ContentProperty, "QuestionText");

            var textBox = new TextBox { DataContext = question };
            // Spell checking is only switched on here and never off, so a false value leaves the
            // TextBox default in place.
            if (question.SpellCheckEnabled)
            {
                textBox.SpellCheck.IsEnabled = true;
            }

            // A MaxLength of 0, the FormQuestion default, means no length limit in a WPF TextBox.
            textBox.SetBinding(TextBox.MaxLengthProperty, "MaxLength");
            // This binding carries the typed text back into AnswerText, which CopyForm_Click later
            // reads through the model.
            textBox.SetBinding(TextBox.TextProperty, "AnswerText");
            textBox.Height = 25;
            textBox.GotFocus += (sender, e) =>
                {
                    questionLabel.FontWeight = FontWeights.Bold;
                    questionLabel.FontSize = 18;
                };
            textBox.LostFocus += (sender, e) =>
                {
                    questionLabel.FontWeight = FontWeights.Normal;
                    questionLabel.FontSize = 12;
                };

            // Ties the label's access key to this textbox.
            questionLabel.Target = textBox;

            gridContainer.Children.Add(questionLabel);
            Grid.SetColumn(questionLabel, 0);
            Grid.SetRow(questionLabel, 0);

            gridContainer.Children.Add(textBox);
            Grid.SetColumn(textBox, 1);
            Grid.SetRow(textBox, 0);

            return gridContainer;
        }

        #endregion

        #region Event Handlers
        private void ResetForm_Click(object sender, RoutedEventArgs e)
        {
            // reset all the answers
            foreach (var question in this.Model.Questions)
            {
                // Each set raises PropertyChanged, and that clears the bound textboxes on screen.
                question.AnswerText = string.Empty;
            }
        }

        private void CopyForm_Click(object sender, RoutedEventArgs e)
        {
            this.Model.CopyToClipboard();
        }

        private void SiteLink_RequestNavigate(object sender, RequestNavigateEventArgs e)
        {
            // Opens the link's absolute URI with the system's default handler; marking the event
            // handled stops the Hyperlink from navigating on its own.
            Process.Start(new ProcessStartInfo(e.Uri.AbsoluteUri));
            e.Handled = true;
        }

        #endregion
    }
}
