namespace FakeForm.Model
{
	using System.ComponentModel;
	using System.Xml.Serialization;

	public class FormQuestion : INotifyPropertyChanged
	{
		#region Properties

		/// <summary>
		/// These are matched exactly and case-sensitively, and every occurrence is replaced.
		/// </summary>
		public const string QuestionTextPlaceholder = "%question%";

		public const string AnswerTextPlaceholder = "%answer%";

		private string _outputFormat;

		/// <summary>
		/// local field to contain question text
		/// </summary>
		private string _questionText;

		private string _answerText;

		private int _maxLength;

		private bool _spellCheckEnabled;

		/// <summary>
		/// used to support data binding notifications
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged = (sender, e) => { };

		public string OutputFormat
		{
			get
			{
				return _outputFormat;
			}
			set
			{
				_outputFormat = value;
				this.PropertyChanged(this, new PropertyChangedEventArgs("OutputFormat"));
			}
		}

		/// <summary>
		/// Text of the question being displayed
		/// </summary>
		public string QuestionText
		{
			get
			{
				return _questionText;
			}
			set
			{
				_questionText = value;
				this.PropertyChanged(this, new PropertyChangedEventArgs("QuestionText"));
			}
		}

		/// <summary>
		/// Exclude answers from being serialized, else we'd save any 
		/// unfinished or wrong answers to the xml that's used to 
		/// build the form
		/// </summary>
		[XmlIgnore]
		public string AnswerText
		{
			get
			{
				return _answerText;
			}

			set
			{
				_answerText = value;
				this.PropertyChanged(this, new PropertyChangedEventArgs("AnswerText"));
			}
		}

		public int MaxLength
		{
			get
			{
				return _maxLength;
			}
			set
			{
				_maxLength = value;
				this.PropertyChanged(this, new PropertyChangedEventArgs("MaxLength"));
			}
		}

		public bool SpellCheckEnabled
		{
			get
			{
				return _spellCheckEnabled;
			}
			set
			{
				_spellCheckEnabled = value;
				this.PropertyChanged(this, new PropertyChangedEventArgs("SpellCheckEnabled"));
			}
		}

		#endregion

		public FormQuestion()
		{
			// AnswerText is not set here, so it stays null until the user types an answer.
			this.QuestionText = string.Empty;
			// With QuestionText "Color" and AnswerText "blue", this default gives "Color: blue".
			this.OutputFormat = "%question%: %answer%";
			this.MaxLength = 0;
			this.SpellCheckEnabled = true;
		}

		public string FormatQuestion()
		{
			// The question is replaced first, so an "%answer%" inside the question text is also
			// replaced. A null AnswerText removes the placeholder.
			return this.OutputFormat
				.Replace(FormQuestion.QuestionTextPlaceholder, this.QuestionText)
				.Replace(FormQuestion.AnswerTextPlaceholder, this.AnswerText);
		}
	}
}
