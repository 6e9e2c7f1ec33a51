/*
 * A user control with two numeric size boxes and a multiline description. JajnikDataModule keeps
 * these values under three keys. It reads and writes the control directly instead of through a
 * DataMap, and ignores any other control type. FillRender writes the sizes and the optional
 * description as one line.
 */
using System.Drawing;
using System.Windows.Forms;
using Lormebex.Common;
using Lormebex.Printing;
namespace Lormebex.Ginekologia
{
	public class Jajnik : System.Windows.Forms.UserControl
	{
		private Label label1;
		private Label label2;
		private Label label3;
		private Label label4;
		public NumericTextBox WymiarX;
		public NumericTextBox WymiarY;
		public TextBox Opis;

		public Jajnik()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.label1 = new Label();
			this.WymiarX = new NumericTextBox();
			this.label2 = new Label();
			this.WymiarY = new NumericTextBox();
			this.label3 = new Label();
			this.label4 = new Label();
			this.Opis = new TextBox();
			this.label1.Location = new Point(0, 4);
			this.label1.Size = new Size(64, 16);
			this.label1.Name = "label1";
			this.label1.TabIndex = 0;
			this.label1.Text = "Wymiary";
			this.WymiarX.Location = new Point(64, 0);
			this.WymiarX.Size = new Size(40, 20);
			this.WymiarX.Name = "WymiarX";
			this.WymiarX.TabIndex = 1;
			this.WymiarX.AllowFloat = true;
			this.label2.Location = new Point(108, 4);
			this.label2.Size = new Size(40, 16);
			this.label2.Name = "label2";
			this.label2.TabIndex = 2;
			this.label2.Text = "mm  x";
			this.WymiarY.Location = new Point(152, 0);
			this.WymiarY.Size = new Size(40, 20);
			this.WymiarY.Name = "WymiarY";
			this.WymiarY.TabIndex = 3;
			this.WymiarY.AllowFloat = true;
			this.label3.Location = new Point(196, 4);
			this.label3.Size = new Size(32, 16);
			this.label3.Name = "label3";
			this.label3.TabIndex = 4;
			this.label3.Text = "mm";
			this.label4.Location = new Point(0, 32);
			this.label4.Size = new Size(64, 16);
			this.label4.Name = "label4";
			this.label4.TabIndex = 5;
			this.label4.Text = "Opis";
			this.Opis.Location = new Point(64, 28);
			this.Opis.Size = new Size(488, 68);
			this.Opis.Name = "Opis";
			this.Opis.TabIndex = 6;
			this.Opis.Multiline = true;
			this.Controls.Add(this.label1);
			this.Controls.Add(this.WymiarX);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.WymiarY);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.Opis);
			this.Name = "Jajnik";
			this.Size = new Size(552, 96);
		}
	}

	public class JajnikDataModule : Lormebex.AbstractDataModule
	{
		/// <summary>
		/// Hash table keys; changing them makes values stored under the old keys unreachable.
		/// </summary>
		public static readonly string WYMIAR_X_KEY = "wymx";
		public static readonly string WYMIAR_Y_KEY = "wymy";
		public static readonly string OPIS_KEY = "opis";

		public JajnikDataModule()
		{
			name = "Jajnik";
		}

		/// <summary>
		/// Sizes start as 0.0 and the description as "", so the typed getters never see null.
		/// </summary>
		public override void Initialize()
		{
			base.Initialize();
			this[WYMIAR_X_KEY] = 0.0;
			this[WYMIAR_Y_KEY] = 0.0;
			this[OPIS_KEY] = "";
		}

		public override void GetData(Control control)
		{
			// Other control types leave the stored values unchanged.
			if (control is Jajnik)
			{
				Jajnik ctl = (Jajnik) control;
				this[WYMIAR_X_KEY] = ctl.WymiarX.DoubleValue;
				this[WYMIAR_Y_KEY] = ctl.WymiarY.DoubleValue;
				this[OPIS_KEY] = ctl.Opis.Text;
			}
		}

		public override void SetData(Control control)
		{
			if (control is Jajnik)
			{
				Jajnik ctl = (Jajnik) control;
				SetNumeric(WYMIAR_X_KEY, ctl.WymiarX);
				SetNumeric(WYMIAR_Y_KEY, ctl.WymiarY);
				ctl.Opis.Text = GetString(OPIS_KEY);
			}
		}

		public override Render FillRender(Render render)
		{
			render.Write("wymiary ");
			// Non-breaking spaces keep numbers and units together; 30 and 20 render as "wymiary 30
			// mm x 20 mm".
			render.Write(GetDouble(WYMIAR_X_KEY).ToString(INV) + "\u00A0mm\u00A0x\u00A0");
			render.Write(GetDouble(WYMIAR_Y_KEY).ToString(INV) + "\u00A0mm");
			// The description is added after ". " only when it is not blank.
			if (!EmptyVal(OPIS_KEY))
				render.Write(". " + GetString(OPIS_KEY));
			render.NewLine();
			return render;
		}
	}
}
