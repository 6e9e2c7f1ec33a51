/*
 * A Windows Forms panel for entering size (X and Y in mm), location, echogenicity with a comment,
 * outline type and wall infiltration, paired with a data module that moves these values between
 * the panel and a keyed store and prints them as one sentence. Initialize fills the store with
 * defaults. GetData copies the panel into the store, and SetData copies the store back into the
 * panel. FillRender builds the printed text from the store alone, so it reflects whatever GetData
 * or Initialize last wrote.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Lormebex.Common;
using Lormebex.Printing;

namespace Lormebex.JamaBrzuszna
{
	/// <summary>
	/// Summary description for NieprawidlowaStruktura.
	/// </summary>
	public class NieprawidlowaStruktura : System.Windows.Forms.UserControl
	{
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		/// <summary>
		/// Both size boxes accept fractions (AllowFloat) and are read back through DoubleValue in
		/// GetData.
		/// </summary>
		public Lormebex.Common.NumericTextBox WielkoscX;
		public Lormebex.Common.NumericTextBox WielkoscY;
		public System.Windows.Forms.TextBox Polozenie;
		public System.Windows.Forms.GroupBox EchogenicznoscGroup;
		public System.Windows.Forms.RadioButton HipoechogenicznaRadio;
		public System.Windows.Forms.RadioButton PodwyzszonaRadio;
		public System.Windows.Forms.GroupBox ObrysyGroup;
		public System.Windows.Forms.RadioButton ZatarteRadio;
		public System.Windows.Forms.RadioButton OstreRadio;
		public System.Windows.Forms.GroupBox NaciekanieGroup;
		public System.Windows.Forms.RadioButton NaciekanieNieRadio;
		public System.Windows.Forms.RadioButton NaciekanieTakRadio;
		/// <summary>
		/// These two buttons sit inside EchogenicznoscGroup, so GetRadioData on that group sees
		/// four choices, not two.
		/// </summary>
		public System.Windows.Forms.RadioButton radioButton1;
		public System.Windows.Forms.RadioButton radioButton2;
		private System.Windows.Forms.Label label5;
		public System.Windows.Forms.TextBox Komentarz;

		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public NieprawidlowaStruktura()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The container is disposed only on an explicit Dispose, not from a finalizer.
			if(disposing && components != null) components.Dispose();
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.label4 = new System.Windows.Forms.Label();
			this.WielkoscX = new Lormebex.Common.NumericTextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.WielkoscY = new Lormebex.Common.NumericTextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.Polozenie = new System.Windows.Forms.TextBox();
			this.EchogenicznoscGroup = new System.Windows.Forms.GroupBox();
			this.label5 = new System.Windows.Forms.Label();
			this.radioButton2 = new System.Windows.Forms.RadioButton();
			this.radioButton1 = new System.Windows.Forms.RadioButton();
			this.HipoechogenicznaRadio = new System.Windows.Forms.RadioButton();
			this.PodwyzszonaRadio = new System.Windows.Forms.RadioButton();
			this.Komentarz = new System.Windows.Forms.TextBox();
			this.ObrysyGroup = new System.Windows.Forms.GroupBox();
			this.ZatarteRadio = new System.Windows.Forms.RadioButton();
			this.OstreRadio = new System.Windows.Forms.RadioButton();
			this.NaciekanieGroup = new System.Windows.Forms.GroupBox();
			this.NaciekanieNieRadio = new System.Windows.Forms.RadioButton();
			this.NaciekanieTakRadio = new System.Windows.Forms.RadioButton();
			this.EchogenicznoscGroup.SuspendLayout();
			this.ObrysyGroup.SuspendLayout();
			this.NaciekanieGroup.SuspendLayout();
			this.SuspendLayout();
			// 
			// label4
			// 
			this.label4.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label4.Location = new System.Drawing.Point(104, 5);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(48, 19);
			this.label4.TabIndex = 2;
			this.label4.Text = "mm    X ";
			this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// WielkoscX
			// 
			this.WielkoscX.AllowFloat = true;
			this.WielkoscX.BackColor = System.Drawing.SystemColors.Window;
			this.WielkoscX.DefaultBgColor = System.Drawing.SystemColors.Window;
			this.WielkoscX.InvalidValueColor = System.Drawing.Color.Tomato;
			this.WielkoscX.Location = new System.Drawing.Point(56, 0);
			this.WielkoscX.MaxLength = 20;
			this.WielkoscX.Name = "WielkoscX";
			this.WielkoscX.Size = new System.Drawing.Size(40, 20);
			this.WielkoscX.TabIndex = 1;
			this.WielkoscX.Text = "0";
			this.WielkoscX.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// label1
			// 
			this.label1.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label1.Location = new System.Drawing.Point(0, 5);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(56, 19);
			this.label1.TabIndex = 0;
			this.label1.Text = "Wielkość";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label2
			// 
			this.label2.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label2.Location = new System.Drawing.Point(200, 5);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(32, 19);
			this.label2.TabIndex = 4;
			this.label2.Text = "mm";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// WielkoscY
			// 
			this.WielkoscY.AllowFloat = true;
			this.WielkoscY.BackColor = System.Drawing.SystemColors.Window;
			this.WielkoscY.DefaultBgColor = System.Drawing.SystemColors.Window;
			this.WielkoscY.InvalidValueColor = System.Drawing.Color.Tomato;
			this.WielkoscY.Location = new System.Drawing.Point(152, 0);
			this.WielkoscY.MaxLength = 20;
			this.WielkoscY.Name = "WielkoscY";
			this.WielkoscY.Size = new System.Drawing.Size(40, 20);
			this.WielkoscY.TabIndex = 3;
			this.WielkoscY.Text = "0";
			this.WielkoscY.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// label3
			// 
			this.label3.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label3.Location = new System.Drawing.Point(232, 5);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(56, 19);
			this.label3.TabIndex = 5;
			this.label3.Text = "Położenie";
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Polozenie
			// 
			this.Polozenie.Location = new System.Drawing.Point(288, 0);
			this.Polozenie.MaxLength = 1000;
			this.Polozenie.Name = "Polozenie";
			this.Polozenie.Size = new System.Drawing.Size(264, 20);
			this.Polozenie.TabIndex = 6;
			this.Polozenie.Text = "";
			// 
			// EchogenicznoscGroup
			// 
			this.EchogenicznoscGroup.Controls.Add(this.label5);
			this.EchogenicznoscGroup.Controls.Add(this.radioButton2);
			this.EchogenicznoscGroup.Controls.Add(this.radioButton1);
			this.EchogenicznoscGroup.Controls.Add(this.HipoechogenicznaRadio);
			this.EchogenicznoscGroup.Controls.Add(this.PodwyzszonaRadio);
			this.EchogenicznoscGroup.Controls.Add(this.Komentarz);
			this.EchogenicznoscGroup.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.EchogenicznoscGroup.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.EchogenicznoscGroup.ForeColor = System.Drawing.SystemColors.ActiveCaption;
			this.EchogenicznoscGroup.Location = new System.Drawing.Point(0, 24);
			this.EchogenicznoscGroup.Name = "EchogenicznoscGroup";
			this.EchogenicznoscGroup.Size = new System.Drawing.Size(552, 72);
			this.EchogenicznoscGroup.TabIndex = 7;
			this.EchogenicznoscGroup.TabStop = false;
			this.EchogenicznoscGroup.Text = "Echogeniczność";
			// 
			// label5
			// 
			this.label5.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.label5.ForeColor = System.Drawing.SystemColors.ControlText;
			this.label5.Location = new System.Drawing.Point(16, 45);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(56, 19);
			this.label5.TabIndex = 4;
			this.label5.Text = "Komentarz";
			this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// radioButton2
			// 
			this.radioButton2.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.radioButton2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.radioButton2.ForeColor = System.Drawing.SystemColors.ControlText;
			this.radioButton2.Location = new System.Drawing.Point(384, 16);
			this.radioButton2.Name = "radioButton2";
			this.radioButton2.Size = new System.Drawing.Size(112, 24);
			this.radioButton2.TabIndex = 3;
			this.radioButton2.Text = "mieszana";
			// 
			// radioButton1
			// 
			this.radioButton1.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.radioButton1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.radioButton1.ForeColor = System.Drawing.SystemColors.ControlText;
			this.radioButton1.Location = new System.Drawing.Point(256, 16);
			this.radioButton1.Name = "radioButton1";
			this.radioButton1.Size = new System.Drawing.Size(120, 24);
			this.radioButton1.TabIndex = 2;
			this.radioButton1.Text = "normoechogeniczna";
			// 
			// HipoechogenicznaRadio
			// 
			this.HipoechogenicznaRadio.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.HipoechogenicznaRadio.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.HipoechogenicznaRadio.ForeColor = System.Drawing.SystemColors.ControlText;
			this.HipoechogenicznaRadio.Location = new System.Drawing.Point(136, 16);
			this.HipoechogenicznaRadio.Name = "HipoechogenicznaRadio";
			this.HipoechogenicznaRadio.Size = new System.Drawing.Size(112, 24);
			this.HipoechogenicznaRadio.TabIndex = 1;
			this.HipoechogenicznaRadio.Text = "hipoechogeniczna";
			// 
			// PodwyzszonaRadio
			// 
			this.PodwyzszonaRadio.Checked = true;
			this.PodwyzszonaRadio.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.PodwyzszonaRadio.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.PodwyzszonaRadio.ForeColor = System.Drawing.SystemColors.ControlText;
			this.PodwyzszonaRadio.Location = new System.Drawing.Point(12, 16);
			this.PodwyzszonaRadio.Name = "PodwyzszonaRadio";
			this.PodwyzszonaRadio.Size = new System.Drawing.Size(116, 24);
			this.PodwyzszonaRadio.TabIndex = 0;
			this.PodwyzszonaRadio.TabStop = true;
			this.PodwyzszonaRadio.Text = "hiperechogeniczna";
			// 
			// Komentarz
			// 
			this.Komentarz.Location = new System.Drawing.Point(80, 40);
			this.Komentarz.Name = "Komentarz";
			this.Komentarz.Size = new System.Drawing.Size(464, 20);
			this.Komentarz.TabIndex = 0;
			this.Komentarz.Text = "";
			// 
			// ObrysyGroup
			// 
			this.ObrysyGroup.Controls.Add(this.ZatarteRadio);
			this.ObrysyGroup.Controls.Add(this.OstreRadio);
			this.ObrysyGroup.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.ObrysyGroup.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.ObrysyGroup.ForeColor = System.Drawing.SystemColors.ActiveCaption;
			this.ObrysyGroup.Location = new System.Drawing.Point(264, 96);
			this.ObrysyGroup.Name = "ObrysyGroup";
			this.ObrysyGroup.Size = new System.Drawing.Size(288, 48);
			this.ObrysyGroup.TabIndex = 9;
			this.ObrysyGroup.TabStop = false;
			this.ObrysyGroup.Text = "Obrysy";
			// 
			// ZatarteRadio
			// 
			this.ZatarteRadio.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.ZatarteRadio.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.ZatarteRadio.ForeColor = System.Drawing.SystemColors.ControlText;
			this.ZatarteRadio.Location = new System.Drawing.Point(104, 16);
			this.ZatarteRadio.Name = "ZatarteRadio";
			this.ZatarteRadio.Size = new System.Drawing.Size(76, 24);
			this.ZatarteRadio.TabIndex = 1;
			this.ZatarteRadio.Text = "zatarte";
			// 
			// OstreRadio
			// 
			this.OstreRadio.Checked = true;
			this.OstreRadio.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.OstreRadio.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.OstreRadio.ForeColor = System.Drawing.SystemColors.ControlText;
			this.OstreRadio.Location = new System.Drawing.Point(12, 16);
			this.OstreRadio.Name = "OstreRadio";
			this.OstreRadio.Size = new System.Drawing.Size(68, 24);
			this.OstreRadio.TabIndex = 0;
			this.OstreRadio.TabStop = true;
			this.OstreRadio.Text = "ostre";
			// 
			// NaciekanieGroup
			// 
			this.NaciekanieGroup.Controls.Add(this.NaciekanieNieRadio);
			this.NaciekanieGroup.Controls.Add(this.NaciekanieTakRadio);
			this.NaciekanieGroup.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.NaciekanieGroup.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.NaciekanieGroup.ForeColor = System.Drawing.SystemColors.ActiveCaption;
			this.NaciekanieGroup.Location = new System.Drawing.Point(0, 96);
			this.NaciekanieGroup.Name = "NaciekanieGroup";
			this.NaciekanieGroup.Size = new System.Drawing.Size(256, 48);
			this.NaciekanieGroup.TabIndex = 8;
			this.NaciekanieGroup.TabStop = false;
			this.NaciekanieGroup.Text = "Naciekanie ściany pęcherzyka";
			// 
			// NaciekanieNieRadio
			// 
			this.NaciekanieNieRadio.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.NaciekanieNieRadio.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.NaciekanieNieRadio.ForeColor = System.Drawing.SystemColors.ControlText;
			this.NaciekanieNieRadio.Location = new System.Drawing.Point(112, 16);
			this.NaciekanieNieRadio.Name = "NaciekanieNieRadio";
			this.NaciekanieNieRadio.Size = new System.Drawing.Size(76, 24);
			this.NaciekanieNieRadio.TabIndex = 1;
			this.NaciekanieNieRadio.Text = "nie";
			// 
			// NaciekanieTakRadio
			// 
			this.NaciekanieTakRadio.Checked = true;
			this.NaciekanieTakRadio.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.NaciekanieTakRadio.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.NaciekanieTakRadio.ForeColor = System.Drawing.SystemColors.ControlText;
			this.NaciekanieTakRadio.Location = new System.Drawing.Point(12, 16);
			this.NaciekanieTakRadio.Name = "NaciekanieTakRadio";
			this.NaciekanieTakRadio.Size = new System.Drawing.Size(92, 24);
			this.NaciekanieTakRadio.TabIndex = 0;
			this.NaciekanieTakRadio.TabStop = true;
			this.NaciekanieTakRadio.Text = "tak";
			// 
			// NieprawidlowaStruktura
			// 
			this.Controls.Add(this.NaciekanieGroup);
			this.Controls.Add(this.ObrysyGroup);
			this.Controls.Add(this.EchogenicznoscGroup);
			this.Controls.Add(this.Polozenie);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.WielkoscY);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.WielkoscX);
			this.Name = "NieprawidlowaStruktura";
			this.Size = new System.Drawing.Size(552, 144);
			this.EchogenicznoscGroup.ResumeLayout(false);
			this.ObrysyGroup.ResumeLayout(false);
			this.NaciekanieGroup.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

	} // end of NieprawidlowaStruktura






	#region Znieprawidlowa struktura Data module

	////////////////////////////////////////////////////////////////
	//
	// Znieprawidlowa struktura (Data module) 
	//
	public class NieprawidlowaStrukturaDataModule : AbstractDataModule
	{

		/// <summary>
		/// GetData, SetData, Initialize and FillRender all go through these keys, so a renamed key
		/// must change in every one of them.
		/// </summary>
		public static readonly string WIELKOSC_X_KEY	= "wielx";
		public static readonly string WIELKOSC_Y_KEY	= "wiely";
		public static readonly string POLOZENIE_KEY		= "pol";
		public static readonly string ECHOGENICZNOSC_KEY = "echogen";
		public static readonly string OBRYSY_KEY		= "obrysy";
		public static readonly string NACIEKANIE_KEY	= "naciek";
		public static readonly string KOMENTARZ_KEY	= "koment";

		
		public NieprawidlowaStrukturaDataModule() : base()
		{
			name = "NieprawidlowaStruktura";
		}

		
		public override void Initialize()
		{
			// The base runs first, and the defaults below then overwrite whatever it set for these
			// keys.
			base.Initialize();
			// Initialize values with defaults
		
			this[WIELKOSC_X_KEY]		= 0.0;
			this[WIELKOSC_Y_KEY]		= 0.0;
			this[POLOZENIE_KEY]			= "";
			// The radio groups are stored as integers. FillRender prints infiltration only for 1,
			// so the default 2 leaves that phrase out.
			this[ECHOGENICZNOSC_KEY]	= 1;
			this[OBRYSY_KEY]			= 1;
			this[NACIEKANIE_KEY]		= 2;
			this[KOMENTARZ_KEY]			= "";
		}


		// Get data from control
		public override void GetData(Control control) 
		{
			// Any other control type is ignored and the store stays unchanged.
			if (control is NieprawidlowaStruktura) 
			{
				NieprawidlowaStruktura ctl = (NieprawidlowaStruktura)control;

				this[WIELKOSC_X_KEY]		= ctl.WielkoscX.DoubleValue;
				this[WIELKOSC_Y_KEY]		= ctl.WielkoscY.DoubleValue;
				this[POLOZENIE_KEY]			= ctl.Polozenie.Text;

				// The checked button of each group becomes an integer, and SetRadioData turns it
				// back into a checked button in SetData.
				this[ECHOGENICZNOSC_KEY]	= GetRadioData(ctl.EchogenicznoscGroup);
				this[OBRYSY_KEY]			= GetRadioData(ctl.ObrysyGroup);
				this[NACIEKANIE_KEY]		= GetRadioData(ctl.NaciekanieGroup);
				this[KOMENTARZ_KEY]			= ctl.Komentarz.Text;
			}	
		}

		
		//	Set data in control
		public override void SetData(Control control) 
		{
			if (control is NieprawidlowaStruktura) 
			{
				NieprawidlowaStruktura ctl = (NieprawidlowaStruktura)control;	

				// This uses the same INV formatting as FillRender, so edited and printed numbers
				// look alike.
				ctl.WielkoscX.Text = GetDouble(WIELKOSC_X_KEY).ToString(INV);	
				ctl.WielkoscY.Text = GetDouble(WIELKOSC_Y_KEY).ToString(INV);	
				ctl.Polozenie.Text = GetString(POLOZENIE_KEY);

				SetRadioData( ECHOGENICZNOSC_KEY, ctl.EchogenicznoscGroup );
				SetRadioData( OBRYSY_KEY, ctl.ObrysyGroup );
				SetRadioData( NACIEKANIE_KEY, ctl.NaciekanieGroup );
				ctl.Komentarz.Text = GetString(KOMENTARZ_KEY);
			}
		}


		// Fill in print values
		public override Render FillRender(Render render)
		{
			render.Write("wielkość ");
			// Non-breaking spaces keep the size on one line: X=12 and Y=8 print as "12 mm x 8 mm,
			// ".
			render.Write( GetDouble(WIELKOSC_X_KEY).ToString(INV) + "\u00a0mm\u00a0x\u00a0");
			render.Write( GetDouble(WIELKOSC_Y_KEY).ToString(INV) + "\u00a0mm, ");

			string loc = GetString(POLOZENIE_KEY);
			// The location and its trailing comma are written only when the text is non-empty.
			if( ! Empty(loc) )
			{
				render.Write("położenie ");
				render.Write( GetString(POLOZENIE_KEY) + ", ");
			}

			render.Write("echogeniczność ");
			int e = GetInt(ECHOGENICZNOSC_KEY);
			// The stored integer is turned into its wording through the Strings table for this
			// field.
			render.Write( Strings.GetString(e, Strings.Jama.ECHOGEN_PECHERZYK) );

			string comment = GetString(KOMENTARZ_KEY);
			// The comment follows the echogenicity directly, since the panel places it inside that
			// group.
			if( ! Empty(comment) ) render.Write( ", " + comment );

			render.Write(", ");

			render.Write("obrysy ");
			int o = GetInt(OBRYSY_KEY);
			render.Write( Strings.GetString(o, Strings.Jama.OBRYSY_PECHERZYK) );

			// Only the value 1 adds the phrase, and any other value adds nothing.
			if( GetInt(NACIEKANIE_KEY)  == 1 )
			{
				render.Write(", naciekanie ściany pęcherzyka");
			}
			return render;
		}

	} // End of NieprawidlowaStrukturaDataModule

	#endregion



} // end of namespace 
