/*
 * A user control for two numeric sizes, a location and a comment. ZmianaDataModule stores these
 * under four keys and reads and writes the control directly, ignoring other control types.
 * FillRender writes one phrase with no line break. The subclasses differ only in name, except
 * ZmianaPecherzaDataModule, which ends its text with a new line.
 */
using System.Windows.Forms;
using Lormebex.Printing;

namespace Lormebex.JamaBrzuszna
{
	public class Zmiana : UserControl
	{
		private Label label1;
		private Label label2;
		private Label label3;
		private Label label4;
		private Label label5;
		public Lormebex.Common.NumericTextBox WielkoscX;
		public Lormebex.Common.NumericTextBox WielkoscY;
		public TextBox Lokalizacja;
		public TextBox Komentarz;

		public Zmiana()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.WielkoscX = new Lormebex.Common.NumericTextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.WielkoscY = new Lormebex.Common.NumericTextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.Lokalizacja = new System.Windows.Forms.TextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.Komentarz = new System.Windows.Forms.TextBox();
			this.label5 = new System.Windows.Forms.Label();
			this.label1.Location = new System.Drawing.Point(0, 4);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(56, 16);
			this.label1.TabIndex = 0;
			this.label1.Text = "Wielkość";
			this.WielkoscX.Location = new System.Drawing.Point(56, 0);
			this.WielkoscX.Name = "WielkoscX";
			this.WielkoscX.Size = new System.Drawing.Size(40, 20);
			this.WielkoscX.TabIndex = 1;
			this.label2.Location = new System.Drawing.Point(100, 4);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(40, 16);
			this.label2.TabIndex = 2;
			this.label2.Text = "mm  x";
			this.WielkoscY.Location = new System.Drawing.Point(144, 0);
			this.WielkoscY.Name = "WielkoscY";
			this.WielkoscY.Size = new System.Drawing.Size(40, 20);
			this.WielkoscY.TabIndex = 3;
			this.label5.Location = new System.Drawing.Point(188, 4);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(32, 16);
			this.label5.TabIndex = 4;
			this.label5.Text = "mm";
			this.label3.Location = new System.Drawing.Point(224, 4);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(72, 16);
			this.label3.TabIndex = 5;
			this.label3.Text = "Lokalizacja";
			this.Lokalizacja.Location = new System.Drawing.Point(296, 0);
			this.Lokalizacja.Name = "Lokalizacja";
			this.Lokalizacja.Size = new System.Drawing.Size(192, 20);
			this.Lokalizacja.TabIndex = 6;
			this.label4.Location = new System.Drawing.Point(0, 28);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(72, 16);
			this.label4.TabIndex = 7;
			this.label4.Text = "Komentarz";
			this.Komentarz.Location = new System.Drawing.Point(72, 24);
			this.Komentarz.Name = "Komentarz";
			this.Komentarz.Size = new System.Drawing.Size(416, 20);
			this.Komentarz.TabIndex = 8;
			this.Controls.Add(this.label1);
			this.Controls.Add(this.WielkoscX);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.WielkoscY);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.Lokalizacja);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.Komentarz);
			this.Name = "Zmiana";
			this.Size = new System.Drawing.Size(488, 48);
		}
	}

	public class ZmianaDataModule : AbstractDataModule
	{
		public static readonly string WIELKOSC_X_KEY = "wielx";
		public static readonly string WIELKOSC_Y_KEY = "wiely";
		public static readonly string LOKALIZACJA_KEY = "lok";
		public static readonly string KOMENTARZ_KEY = "koment";

		public ZmianaDataModule()
		{
			name = "Zmiana";
		}

		public override void Initialize()
		{
			base.Initialize();
			// Defaults make every key present, so the typed getters and EmptyVal see 0.0 or ""
			// rather than null.
			this[WIELKOSC_X_KEY] = 0.0;
			this[WIELKOSC_Y_KEY] = 0.0;
			this[LOKALIZACJA_KEY] = "";
			this[KOMENTARZ_KEY] = "";
		}

		public override void GetData(Control control)
		{
			// Other control types leave the stored values unchanged.
			if (control is Zmiana)
			{
				Zmiana ctl = (Zmiana) control;
				this[WIELKOSC_X_KEY] = ctl.WielkoscX.DoubleValue;
				this[WIELKOSC_Y_KEY] = ctl.WielkoscY.DoubleValue;
				this[LOKALIZACJA_KEY] = ctl.Lokalizacja.Text;
				this[KOMENTARZ_KEY] = ctl.Komentarz.Text;
			}
		}

		public override void SetData(Control control)
		{
			if (control is Zmiana)
			{
				Zmiana ctl = (Zmiana) control;
				SetNumeric(WIELKOSC_X_KEY, ctl.WielkoscX);
				SetNumeric(WIELKOSC_Y_KEY, ctl.WielkoscY);
				ctl.Lokalizacja.Text = GetString(LOKALIZACJA_KEY);
				ctl.Komentarz.Text = GetString(KOMENTARZ_KEY);
			}
		}

		/// <summary>
		/// Example: 12, 8, location "X", no comment renders "wielkość 12 mm x 8 mm, lokalizacja X".
		/// No line break is written, so callers or subclasses end the line.
		/// </summary>
		public override Render FillRender(Render render)
		{
			render.Write("wielkość ");
			render.Write(GetDouble(WIELKOSC_X_KEY).ToString(INV) + "\u00A0mm\u00A0x\u00A0");
			render.Write(GetDouble(WIELKOSC_Y_KEY).ToString(INV) + "\u00A0mm");
			if (!EmptyVal(LOKALIZACJA_KEY))
				render.Write(", lokalizacja " + GetString(LOKALIZACJA_KEY));
			if (!EmptyVal(KOMENTARZ_KEY))
				render.Write(", " + GetString(KOMENTARZ_KEY));
			return render;
		}
	}

	/// <summary>
	/// Same fields and text as the base; only the name differs, so each list type gets its own
	/// module class.
	/// </summary>
	public class ZmianaSledzionyDataModule : ZmianaDataModule
	{
		public ZmianaSledzionyDataModule()
		{
			name = "ZmianaSledziony";
		}
	}

	public class ZmianaNerkiDataModule : ZmianaDataModule
	{
		public ZmianaNerkiDataModule()
		{
			name = "ZmianaNerki";
		}
	}

	public class ZmianaOkolonerkowaDataModule : ZmianaDataModule
	{
		public ZmianaOkolonerkowaDataModule()
		{
			name = "ZmianaOkolonerkowa";
		}
	}

	public class KamienDataModule : ZmianaDataModule
	{
		public KamienDataModule()
		{
			name = "Kamien";
		}
	}

	public class ZmianaTrzustkiDataModule : ZmianaDataModule
	{
		public ZmianaTrzustkiDataModule()
		{
			name = "ZmianaTrzustki";
		}
	}

	public class ZmianaNadnerczaDataModule : ZmianaDataModule
	{
		public ZmianaNadnerczaDataModule()
		{
			name = "ZmianaNadnercza";
		}
	}

	public class ZmianaPecherzaDataModule : ZmianaDataModule
	{
		public ZmianaPecherzaDataModule()
		{
			name = "ZmianaPecherza";
		}

		/// <summary>
		/// Adds the line break that the base rendering leaves out.
		/// </summary>
		public override Render FillRender(Render render)
		{
			base.FillRender(render);
			render.NewLine();
			return render;
		}
	}
}
