/*
 * A text box that parses its text with the invariant culture, as a double or, when AllowFloat is
 * false, as an int. The background switches to InvalidValueColor whenever parsing fails, including
 * for empty text. Each property setter re-runs OnTextChanged so the colour follows at once.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace Lormebex.Common
{
	public class NumericTextBox : TextBox
	{
		private bool allowFloat = true;
		private Color defaultBgColor = SystemColors.Window;
		private Color invalidValueColor = Color.Tomato;

		public bool AllowFloat
		{
			get { return allowFloat; }
			set { allowFloat = value; OnTextChanged(EventArgs.Empty); }
		}

		public Color DefaultBgColor
		{
			get { return defaultBgColor; }
			set { defaultBgColor = value; OnTextChanged(EventArgs.Empty); }
		}

		public Color InvalidValueColor
		{
			get { return invalidValueColor; }
			set { invalidValueColor = value; OnTextChanged(EventArgs.Empty); }
		}

		public double DoubleValue
		{
			get
			{
				double value;
				// Unparsable text reads as 0.0; "1,5" fails because NumberStyles.Float allows no
				// group separator.
				return Parse(out value) ? value : 0.0;
			}
		}

		public int IntValue
		{
			// The cast truncates toward zero, so 2.9 gives 2.
			get { return (int) DoubleValue; }
		}

		private bool Parse(out double value)
		{
			if (allowFloat)
				return double.TryParse(Text, NumberStyles.Float, CultureInfo.InvariantCulture, out value);
			// In integer mode "2.5" fails, and the box is coloured as invalid.
			int i;
			bool valid = int.TryParse(Text, NumberStyles.Integer, CultureInfo.InvariantCulture, out i);
			value = i;
			return valid;
		}

		protected override void OnTextChanged(EventArgs e)
		{
			base.OnTextChanged(e);
			double value;
			BackColor = Parse(out value) ? defaultBgColor : invalidValueColor;
		}
	}
}
