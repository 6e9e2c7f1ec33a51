/*
 * Collects a report as a list of drawing operations (font changes, text runs, line breaks and
 * margin marks), alongside a plain-text copy that ToString returns. Printing replays the list:
 * each text run is split on spaces into words that wrap at the right margin. When a line would
 * cross the bottom margin, the page ends with the op and word cursors left in place, so the next
 * page resumes at that word. An underscore inside a run binds words together, since it is not
 * split on and is drawn as a space.
 */
using System.Collections;
using System.Drawing;
using System.Drawing.Printing;
using System.Text;

namespace Lormebex.Printing
{
	public class Render : PrintDocument
	{
		public static readonly Font DefaultFont = new Font("Arial", 10);
		public static readonly Font DefaultBoldFont = new Font("Arial", 10, FontStyle.Bold);
		public static readonly Font DefaultUnderlineFont = new Font("Arial", 10, FontStyle.Underline);

		/// <summary>
		/// These sentinels are matched by reference in OnPrintPage; as unique instances they cannot
		/// be mistaken for a font or string in ops.
		/// </summary>
		private static readonly object NEW_LINE = new object();
		private static readonly object SET_MARGIN = new object();
		private static readonly object RESET_MARGIN = new object();

		private ArrayList ops = new ArrayList();
		private StringBuilder text = new StringBuilder();

		private int op, word;
		private Font font;
		private float x, margin;

		public void Font(Font font)
		{
			ops.Add(font);
		}

		public void Write(string str)
		{
			ops.Add(str);
			text.Append(str.Replace('_', ' ').Replace('\u00A0', ' '));
		}

		public void NewLine()
		{
			ops.Add(NEW_LINE);
			text.Append("\n");
		}

		public void SetMargin()
		{
			ops.Add(SET_MARGIN);
		}

		public void ResetMargin()
		{
			ops.Add(RESET_MARGIN);
		}

		public override string ToString()
		{
			return text.ToString();
		}

		protected override void OnBeginPrint(PrintEventArgs e)
		{
			base.OnBeginPrint(e);
			op = 0;
			word = 0;
			font = DefaultFont;
			// The value -1 marks the margin as unset, so the first page takes it from its own
			// MarginBounds.
			margin = -1;
		}

		protected override void OnPrintPage(PrintPageEventArgs e)
		{
			base.OnPrintPage(e);
			Graphics g = e.Graphics;
			g.ResetTransform();
			// Mono's printer surface (no clip bounds) takes the 1/100 inch units as points.
			if (g.VisibleClipBounds.Width == 0)
				g.ScaleTransform(0.72f, 0.72f);
			RectangleF bounds = e.MarginBounds;
			StringFormat format = StringFormat.GenericTypographic;
			// Without this flag, spaces made from underscores at the end of a word would measure
			// as zero width.
			format.FormatFlags |= StringFormatFlags.MeasureTrailingSpaces;
			if (margin < 0)
				margin = bounds.Left;
			// The margin survives page breaks, so an indented section continued on a new page
			// keeps its indent.
			x = margin;
			float y = bounds.Top;
			for (; op < ops.Count; op++, word = 0)
			{
				object o = ops[op];
				// Height comes from the font in force before this op, so a font change affects
				// line height only from the next op onward.
				float height = font.GetHeight(g);
				if (o is Font)
					font = (Font) o;
				else if (o == NEW_LINE)
				{
					x = margin;
					y += height;
				}
				else if (o == SET_MARGIN)
					margin = x;
				else if (o == RESET_MARGIN)
				{
					// Right after a line break x equals margin, so the next text starts at the
					// page's left edge rather than at the old indent.
					if (x == margin)
						x = bounds.Left;
					margin = bounds.Left;
				}
				else
				{
					string[] words = ((string) o).Split(' ');
					for (; word < words.Length; word++)
					{
						string w = words[word].Replace('_', ' ');
						float width = g.MeasureString(w, font, PointF.Empty, format).Width;
						// The x > margin test lets a word wider than the whole line be drawn
						// overflowing instead of wrapping forever.
						if (x + width > bounds.Right && x > margin)
						{
							x = margin;
							y += height;
						}
						if (y + height > bounds.Bottom)
						{
							// Returning here skips the loop increment, so op and word still point
							// at this undrawn word for the next page.
							e.HasMorePages = true;
							format.Dispose();
							return;
						}
						g.DrawString(w, font, Brushes.Black, x, y, format);
						x += width;
						if (word < words.Length - 1)
							x += height / 4;
					}
				}
			}
			format.Dispose();
			e.HasMorePages = false;
		}
	}
}
