/*
 * A user control that lays out one form page of focal-change details and diagnostic conclusions,
 * then keeps dependent controls enabled only while the box or radio button they hang on is
 * checked. ConnectData ties the change selector to the list stored in the data module, and the
 * CheckedChanged handlers at the end drive all enabling.
 */
namespace Lormebex.JamaBrzuszna
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;
	using Lormebex.Ginekologia;
	
	public class Page3 : System.Windows.Forms.UserControl, IDataControl
	{

		public  System.Windows.Forms.GroupBox WnioskiGroup;
		public  System.Windows.Forms.TextBox InneWnioski;
		public  System.Windows.Forms.RadioButton NadcisnienieRadio;
		public  System.Windows.Forms.GroupBox ZmianaWniosekGroup;
		public  System.Windows.Forms.Panel CharakterPanel;
		public  System.Windows.Forms.RadioButton PodejrzanyRadio;
		public  System.Windows.Forms.RadioButton LagodnyRadio;
		private System.Windows.Forms.Label label10;
		public  System.Windows.Forms.CheckBox LitaCheckBox;
		public  System.Windows.Forms.CheckBox TorbielowataCheckBox;
		public  System.Windows.Forms.RadioButton ZmianaOgniskowaWniosekRadio;
		public  System.Windows.Forms.RadioButton ZmienionaRadio;
		public  System.Windows.Forms.RadioButton ZmniejszonaRadio;
		public  System.Windows.Forms.RadioButton WzmozonaRadio;
		public  System.Windows.Forms.RadioButton PrawidlowaWniosekRadio;
		public  System.Windows.Forms.RadioButton InneRadio;
		public  System.Windows.Forms.GroupBox ZmianyGroup;
		public  ZmianaWatroby ZmianaWatroby;
		public  Lormebex.Common.ItemSelector ZmianySelector;
		public  System.Windows.Forms.CheckBox ZmianyCheckBox;
		public  System.Windows.Forms.RadioButton LiczbaRadio;
		public  Lormebex.Common.NumericTextBox LiczbaZmian;
		public  System.Windows.Forms.RadioButton radioButton1;
		public  System.Windows.Forms.RadioButton radioButton2;
		public  System.Windows.Forms.RadioButton radioButton3;

		/// <summary>
		/// Required designer variable
		/// </summary>

		System.ComponentModel.Container components = null;

		public Page3()
		{
			InitializeComponent();
		}
		
		public void ConnectData(AbstractDataModule data)
		{
			// The selector shows the list entry under ZMIANA_KEY through the ZmianaWatroby editor,
			// creating items as ZmianaWatrobyDataModule. A non-null entry that is not a DataList
			// throws InvalidCastException here.
			this.ZmianySelector.Connect(this.ZmianaWatroby, typeof(ZmianaWatrobyDataModule), data, (DataList) data[WatrobaDataModule.ZMIANA_KEY]);
		}

		protected override void Dispose( bool disposing )
		{
			// components stays null unless something assigns it, so only a non-null container is
			// disposed.
			if( disposing &&  components != null )
				components.Dispose();
			base.Dispose( disposing );
		}

		/// <summary>
		/// Several controls start disabled here (ZmianyGroup, ZmianySelector, ZmianaWatroby,
		/// ZmianaWniosekGroup, InneWnioski), so the handlers wired below are what enable them.
		/// </summary>
		void InitializeComponent()
		{
			this.WnioskiGroup = new System.Windows.Forms.GroupBox();
			this.InneRadio = new System.Windows.Forms.RadioButton();
			this.ZmianaOgniskowaWniosekRadio = new System.Windows.Forms.RadioButton();
			this.NadcisnienieRadio = new System.Windows.Forms.RadioButton();
			this.ZmienionaRadio = new System.Windows.Forms.RadioButton();
			this.ZmniejszonaRadio = new System.Windows.Forms.RadioButton();
			this.WzmozonaRadio = new System.Windows.Forms.RadioButton();
			this.PrawidlowaWniosekRadio = new System.Windows.Forms.RadioButton();
			this.InneWnioski = new System.Windows.Forms.TextBox();
			this.ZmianaWniosekGroup = new System.Windows.Forms.GroupBox();
			this.CharakterPanel = new System.Windows.Forms.Panel();
			this.PodejrzanyRadio = new System.Windows.Forms.RadioButton();
			this.LagodnyRadio = new System.Windows.Forms.RadioButton();
			this.label10 = new System.Windows.Forms.Label();
			this.LitaCheckBox = new System.Windows.Forms.CheckBox();
			this.TorbielowataCheckBox = new System.Windows.Forms.CheckBox();
			this.ZmianyGroup = new System.Windows.Forms.GroupBox();
			this.radioButton3 = new System.Windows.Forms.RadioButton();
			this.radioButton2 = new System.Windows.Forms.RadioButton();
			this.radioButton1 = new System.Windows.Forms.RadioButton();
			this.LiczbaZmian = new Lormebex.Common.NumericTextBox();
			this.LiczbaRadio = new System.Windows.Forms.RadioButton();
			this.ZmianySelector = new Lormebex.Common.ItemSelector();
			this.ZmianaWatroby = new ZmianaWatroby();
			this.ZmianyCheckBox = new System.Windows.Forms.CheckBox();
			this.WnioskiGroup.SuspendLayout();
			this.ZmianaWniosekGroup.SuspendLayout();
			this.CharakterPanel.SuspendLayout();
			this.ZmianyGroup.SuspendLayout();
			this.SuspendLayout();
			// 
			// WnioskiGroup
			// 
			this.WnioskiGroup.Controls.Add(this.InneRadio);
			this.WnioskiGroup.Controls.Add(this.ZmianaOgniskowaWniosekRadio);
			this.WnioskiGroup.Controls.Add(this.NadcisnienieRadio);
			this.WnioskiGroup.Controls.Add(this.ZmienionaRadio);
			this.WnioskiGroup.Controls.Add(this.ZmniejszonaRadio);
			this.WnioskiGroup.Controls.Add(this.WzmozonaRadio);
			this.WnioskiGroup.Controls.Add(this.PrawidlowaWniosekRadio);
			this.WnioskiGroup.Controls.Add(this.InneWnioski);
			this.WnioskiGroup.Controls.Add(this.ZmianaWniosekGroup);
			this.WnioskiGroup.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.WnioskiGroup.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.WnioskiGroup.ForeColor = System.Drawing.SystemColors.ActiveCaption;
			this.WnioskiGroup.Location = new System.Drawing.Point(0, 384);
			this.WnioskiGroup.Name = "WnioskiGroup";
			this.WnioskiGroup.Size = new System.Drawing.Size(504, 184);
			this.WnioskiGroup.TabIndex = 2;
			this.WnioskiGroup.TabStop = false;
			this.WnioskiGroup.Text = "Wnioski diagnostyczne";
			// 
			// InneRadio
			// 
			this.InneRadio.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.InneRadio.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.InneRadio.ForeColor = System.Drawing.SystemColors.ControlText;
			this.InneRadio.Location = new System.Drawing.Point(16, 152);
			this.InneRadio.Name = "InneRadio";
			this.InneRadio.Size = new System.Drawing.Size(48, 24);
			this.InneRadio.TabIndex = 7;
			this.InneRadio.Text = "inne";
			this.InneRadio.CheckedChanged += new System.EventHandler(this.InneRadio_CheckedChanged);
			// 
			// ZmianaOgniskowaWniosekRadio
			// 
			this.ZmianaOgniskowaWniosekRadio.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.ZmianaOgniskowaWniosekRadio.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.ZmianaOgniskowaWniosekRadio.ForeColor = System.Drawing.SystemColors.ControlText;
			this.ZmianaOgniskowaWniosekRadio.Location = new System.Drawing.Point(16, 88);
			this.ZmianaOgniskowaWniosekRadio.Name = "ZmianaOgniskowaWniosekRadio";
			this.ZmianaOgniskowaWniosekRadio.Size = new System.Drawing.Size(120, 24);
			this.ZmianaOgniskowaWniosekRadio.TabIndex = 5;
			this.ZmianaOgniskowaWniosekRadio.Text = "zmiana ogniskowa";
			this.ZmianaOgniskowaWniosekRadio.CheckedChanged += new System.EventHandler(this.ZmianaOgniskowaWniosekRadio_CheckedChanged);
			// 
			// NadcisnienieRadio
			// 
			this.NadcisnienieRadio.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.NadcisnienieRadio.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.NadcisnienieRadio.ForeColor = System.Drawing.SystemColors.ControlText;
			this.NadcisnienieRadio.Location = new System.Drawing.Point(16, 64);
			this.NadcisnienieRadio.Name = "NadcisnienieRadio";
			this.NadcisnienieRadio.Size = new System.Drawing.Size(168, 24);
			this.NadcisnienieRadio.TabIndex = 4;
			this.NadcisnienieRadio.Text = "cechy nadciśnienia wrotnego";
			// 
			// ZmienionaRadio
			// 
			this.ZmienionaRadio.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.ZmienionaRadio.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.ZmienionaRadio.ForeColor = System.Drawing.SystemColors.ControlText;
			this.ZmienionaRadio.Location = new System.Drawing.Point(240, 40);
			this.ZmienionaRadio.Name = "ZmienionaRadio";
			this.ZmienionaRadio.Size = new System.Drawing.Size(184, 24);
			this.ZmienionaRadio.TabIndex = 3;
			this.ZmienionaRadio.Text = "wątroba o zmienionym kształcie";
			// 
			// ZmniejszonaRadio
			// 
			this.ZmniejszonaRadio.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.ZmniejszonaRadio.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.ZmniejszonaRadio.ForeColor = System.Drawing.SystemColors.ControlText;
			this.ZmniejszonaRadio.Location = new System.Drawing.Point(16, 40);
			this.ZmniejszonaRadio.Name = "ZmniejszonaRadio";
			this.ZmniejszonaRadio.Size = new System.Drawing.Size(224, 24);
			this.ZmniejszonaRadio.TabIndex = 1;
			this.ZmniejszonaRadio.Text = "wątroba o zmniejszonej echogeniczności";
			// 
			// WzmozonaRadio
			// 
			this.WzmozonaRadio.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.WzmozonaRadio.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.WzmozonaRadio.ForeColor = System.Drawing.SystemColors.ControlText;
			this.WzmozonaRadio.Location = new System.Drawing.Point(144, 16);
			this.WzmozonaRadio.Name = "WzmozonaRadio";
			this.WzmozonaRadio.Size = new System.Drawing.Size(224, 24);
			this.WzmozonaRadio.TabIndex = 2;
			this.WzmozonaRadio.Text = "wątroba o wzmożonej echogeniczności";
			// 
			// PrawidlowaWniosekRadio
			// 
			this.PrawidlowaWniosekRadio.Checked = true;
			this.PrawidlowaWniosekRadio.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.PrawidlowaWniosekRadio.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.PrawidlowaWniosekRadio.ForeColor = System.Drawing.SystemColors.ControlText;
			this.PrawidlowaWniosekRadio.Location = new System.Drawing.Point(16, 16);
			this.PrawidlowaWniosekRadio.Name = "PrawidlowaWniosekRadio";
			this.PrawidlowaWniosekRadio.Size = new System.Drawing.Size(128, 24);
			this.PrawidlowaWniosekRadio.TabIndex = 0;
			this.PrawidlowaWniosekRadio.TabStop = true;
			this.PrawidlowaWniosekRadio.Text = "wątroba prawidłowa";
			// 
			// InneWnioski
			// 
			this.InneWnioski.Enabled = false;
			this.InneWnioski.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.InneWnioski.Location = new System.Drawing.Point(64, 152);
			this.InneWnioski.MaxLength = 1000;
			this.InneWnioski.Name = "InneWnioski";
			this.InneWnioski.Size = new System.Drawing.Size(432, 20);
			this.InneWnioski.TabIndex = 8;
			// 
			// ZmianaWniosekGroup
			// 
			this.ZmianaWniosekGroup.Controls.Add(this.CharakterPanel);
			this.ZmianaWniosekGroup.Controls.Add(this.label10);
			this.ZmianaWniosekGroup.Controls.Add(this.LitaCheckBox);
			this.ZmianaWniosekGroup.Controls.Add(this.TorbielowataCheckBox);
			this.ZmianaWniosekGroup.Enabled = false;
			this.ZmianaWniosekGroup.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.ZmianaWniosekGroup.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.ZmianaWniosekGroup.ForeColor = System.Drawing.SystemColors.ControlText;
			this.ZmianaWniosekGroup.Location = new System.Drawing.Point(24, 112);
			this.ZmianaWniosekGroup.Name = "ZmianaWniosekGroup";
			this.ZmianaWniosekGroup.Size = new System.Drawing.Size(392, 36);
			this.ZmianaWniosekGroup.TabIndex = 6;
			this.ZmianaWniosekGroup.TabStop = false;
			// 
			// CharakterPanel
			// 
			this.CharakterPanel.Controls.Add(this.PodejrzanyRadio);
			this.CharakterPanel.Controls.Add(this.LagodnyRadio);
			this.CharakterPanel.Location = new System.Drawing.Point(232, 8);
			this.CharakterPanel.Name = "CharakterPanel";
			this.CharakterPanel.Size = new System.Drawing.Size(152, 24);
			this.CharakterPanel.TabIndex = 3;
			// 
			// PodejrzanyRadio
			// 
			this.PodejrzanyRadio.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.PodejrzanyRadio.Location = new System.Drawing.Point(64, 0);
			this.PodejrzanyRadio.Name = "PodejrzanyRadio";
			this.PodejrzanyRadio.Size = new System.Drawing.Size(80, 24);
			this.PodejrzanyRadio.TabIndex = 1;
			this.PodejrzanyRadio.Text = "podejrzany";
			// 
			// LagodnyRadio
			// 
			this.LagodnyRadio.Checked = true;
			this.LagodnyRadio.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.LagodnyRadio.Location = new System.Drawing.Point(0, 0);
			this.LagodnyRadio.Name = "LagodnyRadio";
			this.LagodnyRadio.Size = new System.Drawing.Size(64, 24);
			this.LagodnyRadio.TabIndex = 0;
			this.LagodnyRadio.TabStop = true;
			this.LagodnyRadio.Text = "łagodny";
			// 
			// label10
			// 
			this.label10.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label10.Location = new System.Drawing.Point(160, 13);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(56, 16);
			this.label10.TabIndex = 2;
			this.label10.Text = "charakter";
			// 
			// LitaCheckBox
			// 
			this.LitaCheckBox.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.LitaCheckBox.Location = new System.Drawing.Point(96, 8);
			this.LitaCheckBox.Name = "LitaCheckBox";
			this.LitaCheckBox.Size = new System.Drawing.Size(40, 24);
			this.LitaCheckBox.TabIndex = 1;
			this.LitaCheckBox.Text = "lita";
			// 
			// TorbielowataCheckBox
			// 
			this.TorbielowataCheckBox.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.TorbielowataCheckBox.Location = new System.Drawing.Point(8, 8);
			this.TorbielowataCheckBox.Name = "TorbielowataCheckBox";
			this.TorbielowataCheckBox.Size = new System.Drawing.Size(88, 24);
			this.TorbielowataCheckBox.TabIndex = 0;
			this.TorbielowataCheckBox.Text = "torbielowata";
			// 
			// ZmianyGroup
			// 
			this.ZmianyGroup.Controls.Add(this.radioButton3);
			this.ZmianyGroup.Controls.Add(this.radioButton2);
			this.ZmianyGroup.Controls.Add(this.radioButton1);
			this.ZmianyGroup.Controls.Add(this.LiczbaZmian);
			this.ZmianyGroup.Controls.Add(this.LiczbaRadio);
			this.ZmianyGroup.Controls.Add(this.ZmianySelector);
			this.ZmianyGroup.Controls.Add(this.ZmianaWatroby);
			this.ZmianyGroup.Enabled = false;
			this.ZmianyGroup.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.ZmianyGroup.Location = new System.Drawing.Point(0, 24);
			this.ZmianyGroup.Name = "ZmianyGroup";
			this.ZmianyGroup.Size = new System.Drawing.Size(504, 360);
			this.ZmianyGroup.TabIndex = 1;
			this.ZmianyGroup.TabStop = false;
			// 
			// radioButton3
			// 
			this.radioButton3.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.radioButton3.Location = new System.Drawing.Point(248, 16);
			this.radioButton3.Name = "radioButton3";
			this.radioButton3.Size = new System.Drawing.Size(72, 24);
			this.radioButton3.TabIndex = 4;
			this.radioButton3.Text = "rozsiane";
			// 
			// radioButton2
			// 
			this.radioButton2.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.radioButton2.Location = new System.Drawing.Point(184, 16);
			this.radioButton2.Name = "radioButton2";
			this.radioButton2.Size = new System.Drawing.Size(56, 24);
			this.radioButton2.TabIndex = 3;
			this.radioButton2.Text = "liczne";
			// 
			// radioButton1
			// 
			this.radioButton1.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.radioButton1.Location = new System.Drawing.Point(120, 16);
			this.radioButton1.Name = "radioButton1";
			this.radioButton1.Size = new System.Drawing.Size(56, 24);
			this.radioButton1.TabIndex = 2;
			this.radioButton1.Text = "kilka";
			// 
			// LiczbaZmian
			// 
			this.LiczbaZmian.AllowFloat = false;
			this.LiczbaZmian.BackColor = System.Drawing.SystemColors.Window;
			this.LiczbaZmian.DefaultBgColor = System.Drawing.SystemColors.Window;
			this.LiczbaZmian.InvalidValueColor = System.Drawing.Color.Tomato;
			this.LiczbaZmian.Location = new System.Drawing.Point(64, 16);
			this.LiczbaZmian.MaxLength = 20;
			this.LiczbaZmian.Name = "LiczbaZmian";
			this.LiczbaZmian.Size = new System.Drawing.Size(40, 20);
			this.LiczbaZmian.TabIndex = 1;
			this.LiczbaZmian.Text = "0";
			this.LiczbaZmian.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// LiczbaRadio
			// 
			this.LiczbaRadio.Checked = true;
			this.LiczbaRadio.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.LiczbaRadio.Location = new System.Drawing.Point(8, 16);
			this.LiczbaRadio.Name = "LiczbaRadio";
			this.LiczbaRadio.Size = new System.Drawing.Size(56, 24);
			this.LiczbaRadio.TabIndex = 0;
			this.LiczbaRadio.TabStop = true;
			this.LiczbaRadio.Text = "liczba";
			this.LiczbaRadio.CheckedChanged += new System.EventHandler(this.LiczbaRadio_CheckedChanged);
			// 
			// ZmianySelector
			// 
			this.ZmianySelector.AllowAddrRemove = true;
			this.ZmianySelector.ChildControl = null;
			this.ZmianySelector.ChildDataType = null;
			this.ZmianySelector.CurrentItem = 0;
			this.ZmianySelector.DataList = null;
			this.ZmianySelector.Enabled = false;
			this.ZmianySelector.Location = new System.Drawing.Point(320, 16);
			this.ZmianySelector.MaxItems = 0;
			this.ZmianySelector.Name = "ZmianySelector";
			this.ZmianySelector.NextSelector = null;
			this.ZmianySelector.ParentData = null;
			this.ZmianySelector.SelectorText = "";
			this.ZmianySelector.Size = new System.Drawing.Size(176, 16);
			this.ZmianySelector.TabIndex = 5;
			this.ZmianySelector.UpBorder = 100;
			// 
			// ZmianaWatroby
			// 
			this.ZmianaWatroby.Enabled = false;
			this.ZmianaWatroby.Location = new System.Drawing.Point(8, 40);
			this.ZmianaWatroby.Name = "ZmianaWatroby";
			this.ZmianaWatroby.Size = new System.Drawing.Size(488, 312);
			this.ZmianaWatroby.TabIndex = 6;
			// 
			// ZmianyCheckBox
			// 
			this.ZmianyCheckBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.ZmianyCheckBox.ForeColor = System.Drawing.Color.Green;
			this.ZmianyCheckBox.Location = new System.Drawing.Point(8, 8);
			this.ZmianyCheckBox.Name = "ZmianyCheckBox";
			this.ZmianyCheckBox.Size = new System.Drawing.Size(208, 16);
			this.ZmianyCheckBox.TabIndex = 0;
			this.ZmianyCheckBox.Text = "Zmiana(y) ogniskowa(e)";
			this.ZmianyCheckBox.CheckedChanged += new System.EventHandler(this.ZmianyCheckBox_CheckedChanged);
			// 
			// Page3
			// 
			this.Controls.Add(this.ZmianyCheckBox);
			this.Controls.Add(this.ZmianyGroup);
			this.Controls.Add(this.WnioskiGroup);
			this.Name = "Page3";
			this.Size = new System.Drawing.Size(504, 568);
			this.WnioskiGroup.ResumeLayout(false);
			this.WnioskiGroup.PerformLayout();
			this.ZmianaWniosekGroup.ResumeLayout(false);
			this.CharakterPanel.ResumeLayout(false);
			this.ZmianyGroup.ResumeLayout(false);
			this.ZmianyGroup.PerformLayout();
			this.ResumeLayout(false);
		}

		#region Event handlers

		void PrzestrzenPlynowaRadio_CheckedChanged(object sender, System.EventArgs e)
		{
		
		}

		void InneOkoliceRadio_CheckedChanged(object sender, System.EventArgs e)
		{
		
		}

		void ZmianaOgniskowaWniosekRadio_CheckedChanged(object sender, System.EventArgs e)
		{
			// Radio buttons in one container uncheck each other, so picking any other conclusion
			// fires this with false and disables the group again.
			this.ZmianaWniosekGroup.Enabled = this.ZmianaOgniskowaWniosekRadio.Checked;			
		}

		void InneRadio_CheckedChanged(object sender, System.EventArgs e)
		{
			this.InneWnioski.Enabled = this.InneRadio.Checked;
		}
		void LiczbaRadio_CheckedChanged(object sender, System.EventArgs e)
		{
			// Picking kilka, liczne or rozsiane unchecks LiczbaRadio, which disables the count
			// box.
			this.LiczbaZmian.Enabled = this.LiczbaRadio.Checked;			
		}

		void ZmianyCheckBox_CheckedChanged(object sender, System.EventArgs e)
		{
			// The selector and editor carry their own Enabled=false, so enabling the group alone
			// would leave them disabled; they are set as well.
			this.ZmianyGroup.Enabled = this.ZmianyCheckBox.Checked;
			this.ZmianySelector.Enabled = 
				this.ZmianaWatroby.Enabled = this.ZmianyCheckBox.Checked;
		}
		#endregion
	}
}
