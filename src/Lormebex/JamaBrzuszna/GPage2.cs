/*
 * A WinForms page that extends Ginekologia.Page2, adding echostructure and endometrium controls
 * and adjusting the inherited controls' names, positions and stacking order. Each event handler
 * enables an input only while the radio button or check box that owns it is selected. The
 * endometrium group's enabled state depends on two check boxes, checkBoxEndometrium and the
 * inherited StanPoUsunieciuMacicyCheckBox. Both of their handlers apply the same rule, so the
 * result does not depend on which box changed last.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Lormebex.Common;
namespace Lormebex.JamaBrzuszna
{
	public class GPage2 : Lormebex.Ginekologia.Page2
	{
		public System.Windows.Forms.RadioButton GruboscRadio;
		public Lormebex.Common.NumericTextBox GruboscEndometrium;
		public System.Windows.Forms.Label label2;
		public System.Windows.Forms.CheckBox PlynCheck;
		public System.Windows.Forms.Panel PlynPanel;
		private System.Windows.Forms.RadioButton PlynRadio;
		public Lormebex.Common.NumericTextBox Plyn;
		private System.Windows.Forms.Label label3;
		public System.Windows.Forms.GroupBox EndometruimGroup;
		private System.Windows.Forms.Label label14;
		public System.Windows.Forms.TextBox KomentarzEndo;
		private System.Windows.Forms.RadioButton radioButtonEndoNSS;
		public System.Windows.Forms.RadioButton radioButtonLONB;
		public System.Windows.Forms.GroupBox EchostrukturaGroup;
		public System.Windows.Forms.TextBox InnaEchostruktura;
		public System.Windows.Forms.RadioButton InnaEhostrukturaRadio;
		public System.Windows.Forms.RadioButton radioButton2;
		public System.Windows.Forms.RadioButton PrawidlowaEchostrukturaRadio;
		public System.Windows.Forms.CheckBox checkBoxEndometrium;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// The base constructor runs first, and it must create the inherited controls, because
		/// InitializeComponent dereferences them (for example KsztaltGroup.SuspendLayout) and would
		/// throw on null.
		/// </summary>
		public GPage2() : base()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.EndometruimGroup = new System.Windows.Forms.GroupBox();
			this.KomentarzEndo = new System.Windows.Forms.TextBox();
			this.label14 = new System.Windows.Forms.Label();
			this.PlynPanel = new System.Windows.Forms.Panel();
			this.Plyn = new Lormebex.Common.NumericTextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.PlynRadio = new System.Windows.Forms.RadioButton();
			this.radioButtonEndoNSS = new System.Windows.Forms.RadioButton();
			this.PlynCheck = new System.Windows.Forms.CheckBox();
			this.GruboscEndometrium = new Lormebex.Common.NumericTextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.radioButtonLONB = new System.Windows.Forms.RadioButton();
			this.GruboscRadio = new System.Windows.Forms.RadioButton();
			this.checkBoxEndometrium = new System.Windows.Forms.CheckBox();
			this.EchostrukturaGroup = new System.Windows.Forms.GroupBox();
			this.InnaEchostruktura = new System.Windows.Forms.TextBox();
			this.InnaEhostrukturaRadio = new System.Windows.Forms.RadioButton();
			this.radioButton2 = new System.Windows.Forms.RadioButton();
			this.PrawidlowaEchostrukturaRadio = new System.Windows.Forms.RadioButton();
			this.KsztaltGroup.SuspendLayout();
			this.BudowaGroup.SuspendLayout();
			this.MiesniakGroup.SuspendLayout();
			this.MiesniakiPanel.SuspendLayout();
			this.WielkoscTrzonuGroup.SuspendLayout();
			this.UsuniecieGroup.SuspendLayout();
			this.NajwiekszyPanel.SuspendLayout();
			this.EchogenPanel.SuspendLayout();
			this.ObrysTrzonuPanel.SuspendLayout();
			this.panel1.SuspendLayout();
			this.EndometruimGroup.SuspendLayout();
			this.PlynPanel.SuspendLayout();
			this.EchostrukturaGroup.SuspendLayout();
			this.SuspendLayout();
			// 
			// KsztaltGroup
			// 
			this.KsztaltGroup.Name = "KsztaltGroup";
			// 
			// PrzodozkiegzieRadio
			// 
			this.PrzodozkiegzieRadio.Name = "PrzodozkiegzieRadio";
			// 
			// TyloZgiecieRadio
			// 
			this.TyloZgiecieRadio.Name = "TyloZgiecieRadio";
			// 
			// PrzesunietyPrawoRadio
			// 
			this.PrzesunietyPrawoRadio.Name = "PrzesunietyPrawoRadio";
			// 
			// PrzesunietyLewoRadio
			// 
			this.PrzesunietyLewoRadio.Location = new System.Drawing.Point(376, 16);
			this.PrzesunietyLewoRadio.Name = "PrzesunietyLewoRadio";
			// 
			// Komentarz
			// 
			this.Komentarz.Name = "Komentarz";
			// 
			// BudowaGroup
			// 
			this.BudowaGroup.Name = "BudowaGroup";
			// 
			// MiesniakGroup
			// 
			this.MiesniakGroup.Name = "MiesniakGroup";
			// 
			// MiesniakRadio
			// 
			this.MiesniakRadio.Name = "MiesniakRadio";
			this.MiesniakRadio.Size = new System.Drawing.Size(400, 24);
			// 
			// MiesniakSelector
			// 
			this.MiesniakSelector.CurrentItem = 1;
			this.MiesniakSelector.MaxItems = 1;
			this.MiesniakSelector.Name = "MiesniakSelector";
			// 
			// MiesniakiPanel
			// 
			this.MiesniakiPanel.Name = "MiesniakiPanel";
			// 
			// Najwiekszy
			// 
			this.Najwiekszy.Name = "Najwiekszy";
			// 
			// Srednica
			// 
			this.Srednica.Name = "Srednica";
			// 
			// WymiaryX
			// 
			this.WymiaryX.Name = "WymiaryX";
			// 
			// WymiaryY
			// 
			this.WymiaryY.Name = "WymiaryY";
			// 
			// Lokalizacja
			// 
			this.Lokalizacja.Name = "Lokalizacja";
			// 
			// DwuroznaRadio
			// 
			this.DwuroznaRadio.Name = "DwuroznaRadio";
			// 
			// PodwojnaRadio
			// 
			this.PodwojnaRadio.Name = "PodwojnaRadio";
			// 
			// WielkoscTrzonuGroup
			// 
			this.WielkoscTrzonuGroup.Name = "WielkoscTrzonuGroup";
			this.WielkoscTrzonuGroup.Controls.SetChildIndex(this.label8, 0);
			this.WielkoscTrzonuGroup.Controls.SetChildIndex(this.radioButtonO3, 0);
			this.WielkoscTrzonuGroup.Controls.SetChildIndex(this.radioButtonO2, 0);
			this.WielkoscTrzonuGroup.Controls.SetChildIndex(this.panel1, 0);
			this.WielkoscTrzonuGroup.Controls.SetChildIndex(this.Dlugosc, 0);
			this.WielkoscTrzonuGroup.Controls.SetChildIndex(this.Szerokosc, 0);
			this.WielkoscTrzonuGroup.Controls.SetChildIndex(this.Ap, 0);
			this.WielkoscTrzonuGroup.Controls.SetChildIndex(this.Objetosc, 0);
			this.WielkoscTrzonuGroup.Controls.SetChildIndex(this.radioButton4, 0);
			// 
			// label8
			// 
			this.label8.Name = "label8";
			// 
			// Dlugosc
			// 
			this.Dlugosc.Name = "Dlugosc";
			// 
			// Szerokosc
			// 
			this.Szerokosc.Name = "Szerokosc";
			// 
			// Ap
			// 
			this.Ap.Name = "Ap";
			// 
			// UsuniecieGroup
			// 
			this.UsuniecieGroup.Location = new System.Drawing.Point(0, 832);
			this.UsuniecieGroup.Name = "UsuniecieGroup";
			// 
			// StanPoUsunieciu
			// 
			this.StanPoUsunieciu.Name = "StanPoUsunieciu";
			// 
			// MiesniakiRadio
			// 
			this.MiesniakiRadio.Name = "MiesniakiRadio";
			// 
			// StanPoUsunieciuMacicyCheckBox
			// 
			this.StanPoUsunieciuMacicyCheckBox.Location = new System.Drawing.Point(8, 832);
			this.StanPoUsunieciuMacicyCheckBox.Name = "StanPoUsunieciuMacicyCheckBox";
			this.StanPoUsunieciuMacicyCheckBox.CheckedChanged += new System.EventHandler(this.StanPoUsunieciuMacicyCheckBox_CheckedChanged);
			// 
			// PrawidlowaBudowaRadio
			// 
			this.PrawidlowaBudowaRadio.Name = "PrawidlowaBudowaRadio";
			// 
			// SrednicaRadio
			// 
			this.SrednicaRadio.Name = "SrednicaRadio";
			// 
			// WymiaryRadio
			// 
			this.WymiaryRadio.Name = "WymiaryRadio";
			// 
			// Miesniak
			// 
			this.Miesniak.Name = "Miesniak";
			// 
			// Inne
			// 
			this.Inne.Name = "Inne";
			// 
			// InneRadio
			// 
			this.InneRadio.Name = "InneRadio";
			// 
			// NajwiekszyPanel
			// 
			this.NajwiekszyPanel.Name = "NajwiekszyPanel";
			// 
			// InneTekst
			// 
			this.InneTekst.Name = "InneTekst";
			// 
			// Objetosc
			// 
			this.Objetosc.Name = "Objetosc";
			// 
			// SubtotalnyRadio
			// 
			this.SubtotalnyRadio.Name = "SubtotalnyRadio";
			// 
			// TotalnyRadio
			// 
			this.TotalnyRadio.Name = "TotalnyRadio";
			// 
			// EchogenPanel
			// 
			this.EchogenPanel.Name = "EchogenPanel";
			// 
			// Adenomioza
			// 
			this.Adenomioza.Name = "Adenomioza";
			// 
			// ObrysTrzonuPanel
			// 
			this.ObrysTrzonuPanel.Name = "ObrysTrzonuPanel";
			// 
			// checkBoxT
			// 
			this.checkBoxT.Name = "checkBoxT";
			// 
			// checkBoxOboj
			// 
			this.checkBoxOboj.Name = "checkBoxOboj";
			// 
			// radioButton07
			// 
			this.radioButton07.Name = "radioButton07";
			// 
			// radioButton08
			// 
			this.radioButton08.Name = "radioButton08";
			// 
			// radioButton05
			// 
			this.radioButton05.Name = "radioButton05";
			// 
			// radioButton06
			// 
			this.radioButton06.Name = "radioButton06";
			// 
			// radioButtonO2
			// 
			this.radioButtonO2.Name = "radioButtonO2";
			// 
			// radioButtonO3
			// 
			this.radioButtonO3.Name = "radioButtonO3";
			// 
			// radioButton4
			// 
			this.radioButton4.Name = "radioButton4";
			// 
			// radioButton1
			// 
			this.radioButton1.Name = "radioButton1";
			// 
			// panel1
			// 
			this.panel1.Name = "panel1";
			// 
			// label24
			// 
			this.label24.Name = "label24";
			// 
			// objetosc2
			// 
			this.objetosc2.Name = "objetosc2";
			// 
			// ap2
			// 
			this.ap2.Name = "ap2";
			// 
			// szerokosc2
			// 
			this.szerokosc2.Name = "szerokosc2";
			// 
			// dlugosc2
			// 
			this.dlugosc2.Name = "dlugosc2";
			// 
			// EndometruimGroup
			// 
			this.EndometruimGroup.Controls.Add(this.KomentarzEndo);
			this.EndometruimGroup.Controls.Add(this.label14);
			this.EndometruimGroup.Controls.Add(this.PlynPanel);
			this.EndometruimGroup.Controls.Add(this.PlynCheck);
			this.EndometruimGroup.Controls.Add(this.GruboscEndometrium);
			this.EndometruimGroup.Controls.Add(this.label2);
			this.EndometruimGroup.Controls.Add(this.radioButtonLONB);
			this.EndometruimGroup.Controls.Add(this.GruboscRadio);
			this.EndometruimGroup.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.EndometruimGroup.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.EndometruimGroup.ForeColor = System.Drawing.SystemColors.ActiveCaption;
			this.EndometruimGroup.Location = new System.Drawing.Point(0, 736);
			this.EndometruimGroup.Name = "EndometruimGroup";
			this.EndometruimGroup.Size = new System.Drawing.Size(640, 96);
			this.EndometruimGroup.TabIndex = 4;
			this.EndometruimGroup.TabStop = false;
			// 
			// KomentarzEndo
			// 
			this.KomentarzEndo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.KomentarzEndo.Location = new System.Drawing.Point(88, 64);
			this.KomentarzEndo.Name = "KomentarzEndo";
			this.KomentarzEndo.Size = new System.Drawing.Size(544, 20);
			this.KomentarzEndo.TabIndex = 7;
			this.KomentarzEndo.Text = "";
			// 
			// label14
			// 
			this.label14.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.label14.ForeColor = System.Drawing.SystemColors.ControlText;
			this.label14.Location = new System.Drawing.Point(16, 68);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(72, 23);
			this.label14.TabIndex = 6;
			this.label14.Text = "Komentarz";
			this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// PlynPanel
			// 
			this.PlynPanel.Controls.Add(this.Plyn);
			this.PlynPanel.Controls.Add(this.label3);
			this.PlynPanel.Controls.Add(this.PlynRadio);
			this.PlynPanel.Controls.Add(this.radioButtonEndoNSS);
			this.PlynPanel.Enabled = false;
			this.PlynPanel.Location = new System.Drawing.Point(136, 40);
			this.PlynPanel.Name = "PlynPanel";
			this.PlynPanel.Size = new System.Drawing.Size(320, 24);
			this.PlynPanel.TabIndex = 5;
			// 
			// Plyn
			// 
			this.Plyn.AllowFloat = true;
			this.Plyn.BackColor = System.Drawing.SystemColors.Window;
			this.Plyn.DefaultBgColor = System.Drawing.SystemColors.Window;
			this.Plyn.Enabled = false;
			this.Plyn.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.Plyn.InvalidValueColor = System.Drawing.Color.Tomato;
			this.Plyn.Location = new System.Drawing.Point(224, 1);
			this.Plyn.MaxLength = 20;
			this.Plyn.Name = "Plyn";
			this.Plyn.Size = new System.Drawing.Size(40, 20);
			this.Plyn.TabIndex = 2;
			this.Plyn.Text = "0";
			this.Plyn.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// label3
			// 
			this.label3.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.label3.ForeColor = System.Drawing.SystemColors.ControlText;
			this.label3.Location = new System.Drawing.Point(272, 4);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(24, 23);
			this.label3.TabIndex = 3;
			this.label3.Text = "mm";
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// PlynRadio
			// 
			this.PlynRadio.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.PlynRadio.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.PlynRadio.ForeColor = System.Drawing.SystemColors.ControlText;
			this.PlynRadio.Location = new System.Drawing.Point(112, 0);
			this.PlynRadio.Name = "PlynRadio";
			this.PlynRadio.Size = new System.Drawing.Size(112, 24);
			this.PlynRadio.TabIndex = 1;
			this.PlynRadio.Text = "płyn - szerokość";
			this.PlynRadio.CheckedChanged += new System.EventHandler(this.PlynRadio_CheckedChanged);
			// 
			// radioButtonEndoNSS
			// 
			this.radioButtonEndoNSS.Checked = true;
			this.radioButtonEndoNSS.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.radioButtonEndoNSS.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.radioButtonEndoNSS.ForeColor = System.Drawing.SystemColors.ControlText;
			this.radioButtonEndoNSS.Location = new System.Drawing.Point(0, 0);
			this.radioButtonEndoNSS.Name = "radioButtonEndoNSS";
			this.radioButtonEndoNSS.Size = new System.Drawing.Size(112, 24);
			this.radioButtonEndoNSS.TabIndex = 0;
			this.radioButtonEndoNSS.TabStop = true;
			this.radioButtonEndoNSS.Text = "nie stwierdza się";
			// 
			// PlynCheck
			// 
			this.PlynCheck.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.PlynCheck.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.PlynCheck.ForeColor = System.Drawing.SystemColors.ControlText;
			this.PlynCheck.Location = new System.Drawing.Point(16, 40);
			this.PlynCheck.Name = "PlynCheck";
			this.PlynCheck.Size = new System.Drawing.Size(128, 24);
			this.PlynCheck.TabIndex = 4;
			this.PlynCheck.Text = "Płyn w jamie macicy";
			this.PlynCheck.CheckedChanged += new System.EventHandler(this.PlynCheck_CheckedChanged);
			// 
			// GruboscEndometrium
			// 
			this.GruboscEndometrium.AllowFloat = true;
			this.GruboscEndometrium.BackColor = System.Drawing.SystemColors.Window;
			this.GruboscEndometrium.DefaultBgColor = System.Drawing.SystemColors.Window;
			this.GruboscEndometrium.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.GruboscEndometrium.InvalidValueColor = System.Drawing.Color.Tomato;
			this.GruboscEndometrium.Location = new System.Drawing.Point(88, 16);
			this.GruboscEndometrium.MaxLength = 20;
			this.GruboscEndometrium.Name = "GruboscEndometrium";
			this.GruboscEndometrium.Size = new System.Drawing.Size(40, 20);
			this.GruboscEndometrium.TabIndex = 1;
			this.GruboscEndometrium.Text = "0";
			this.GruboscEndometrium.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// label2
			// 
			this.label2.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.label2.ForeColor = System.Drawing.SystemColors.ControlText;
			this.label2.Location = new System.Drawing.Point(136, 20);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(24, 23);
			this.label2.TabIndex = 2;
			this.label2.Text = "mm";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// radioButtonLONB
			// 
			this.radioButtonLONB.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.radioButtonLONB.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.radioButtonLONB.ForeColor = System.Drawing.SystemColors.ControlText;
			this.radioButtonLONB.Location = new System.Drawing.Point(168, 16);
			this.radioButtonLONB.Name = "radioButtonLONB";
			this.radioButtonLONB.Size = new System.Drawing.Size(192, 24);
			this.radioButtonLONB.TabIndex = 3;
			this.radioButtonLONB.Text = "linijne o nierównych brzegach";
			// 
			// GruboscRadio
			// 
			this.GruboscRadio.Checked = true;
			this.GruboscRadio.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.GruboscRadio.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.GruboscRadio.ForeColor = System.Drawing.SystemColors.ControlText;
			this.GruboscRadio.Location = new System.Drawing.Point(16, 16);
			this.GruboscRadio.Name = "GruboscRadio";
			this.GruboscRadio.Size = new System.Drawing.Size(72, 24);
			this.GruboscRadio.TabIndex = 0;
			this.GruboscRadio.TabStop = true;
			this.GruboscRadio.Text = "grubość";
			this.GruboscRadio.CheckedChanged += new System.EventHandler(this.GruboscRadio_CheckedChanged);
			// 
			// checkBoxEndometrium
			// 
			this.checkBoxEndometrium.Checked = true;
			this.checkBoxEndometrium.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBoxEndometrium.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.checkBoxEndometrium.ForeColor = System.Drawing.Color.Green;
			this.checkBoxEndometrium.Location = new System.Drawing.Point(8, 728);
			this.checkBoxEndometrium.Name = "checkBoxEndometrium";
			this.checkBoxEndometrium.Size = new System.Drawing.Size(168, 24);
			this.checkBoxEndometrium.TabIndex = 6;
			this.checkBoxEndometrium.Text = "Endometrium widoczne";
			this.checkBoxEndometrium.CheckedChanged += new System.EventHandler(this.checkBoxEndometrium_CheckedChanged);
			// 
			// EchostrukturaGroup
			// 
			this.EchostrukturaGroup.Controls.Add(this.InnaEchostruktura);
			this.EchostrukturaGroup.Controls.Add(this.InnaEhostrukturaRadio);
			this.EchostrukturaGroup.Controls.Add(this.radioButton2);
			this.EchostrukturaGroup.Controls.Add(this.PrawidlowaEchostrukturaRadio);
			this.EchostrukturaGroup.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.EchostrukturaGroup.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.EchostrukturaGroup.ForeColor = System.Drawing.SystemColors.ActiveCaption;
			this.EchostrukturaGroup.Location = new System.Drawing.Point(8, 672);
			this.EchostrukturaGroup.Name = "EchostrukturaGroup";
			this.EchostrukturaGroup.Size = new System.Drawing.Size(624, 48);
			this.EchostrukturaGroup.TabIndex = 7;
			this.EchostrukturaGroup.TabStop = false;
			this.EchostrukturaGroup.Text = "Echostruktura";
			// 
			// InnaEchostruktura
			// 
			this.InnaEchostruktura.Enabled = false;
			this.InnaEchostruktura.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.InnaEchostruktura.Location = new System.Drawing.Point(272, 16);
			this.InnaEchostruktura.MaxLength = 1000;
			this.InnaEchostruktura.Name = "InnaEchostruktura";
			this.InnaEchostruktura.Size = new System.Drawing.Size(344, 20);
			this.InnaEchostruktura.TabIndex = 3;
			this.InnaEchostruktura.Text = "";
			// 
			// InnaEhostrukturaRadio
			// 
			this.InnaEhostrukturaRadio.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.InnaEhostrukturaRadio.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.InnaEhostrukturaRadio.ForeColor = System.Drawing.SystemColors.ControlText;
			this.InnaEhostrukturaRadio.Location = new System.Drawing.Point(216, 16);
			this.InnaEhostrukturaRadio.Name = "InnaEhostrukturaRadio";
			this.InnaEhostrukturaRadio.Size = new System.Drawing.Size(48, 24);
			this.InnaEhostrukturaRadio.TabIndex = 2;
			this.InnaEhostrukturaRadio.Text = "inne";
			this.InnaEhostrukturaRadio.CheckedChanged += new System.EventHandler(this.InnaEhostrukturaRadio_CheckedChanged);
			// 
			// radioButton2
			// 
			this.radioButton2.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.radioButton2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.radioButton2.ForeColor = System.Drawing.SystemColors.ControlText;
			this.radioButton2.Location = new System.Drawing.Point(96, 16);
			this.radioButton2.Name = "radioButton2";
			this.radioButton2.Size = new System.Drawing.Size(120, 24);
			this.radioButton2.TabIndex = 1;
			this.radioButton2.Text = "hiperechogeniczna";
			// 
			// PrawidlowaEchostrukturaRadio
			// 
			this.PrawidlowaEchostrukturaRadio.Checked = true;
			this.PrawidlowaEchostrukturaRadio.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.PrawidlowaEchostrukturaRadio.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.PrawidlowaEchostrukturaRadio.ForeColor = System.Drawing.SystemColors.ControlText;
			this.PrawidlowaEchostrukturaRadio.Location = new System.Drawing.Point(16, 16);
			this.PrawidlowaEchostrukturaRadio.Name = "PrawidlowaEchostrukturaRadio";
			this.PrawidlowaEchostrukturaRadio.Size = new System.Drawing.Size(80, 24);
			this.PrawidlowaEchostrukturaRadio.TabIndex = 0;
			this.PrawidlowaEchostrukturaRadio.TabStop = true;
			this.PrawidlowaEchostrukturaRadio.Text = "prawidłowa";
			// 
			// GPage2
			// 
			this.Controls.Add(this.EchostrukturaGroup);
			this.Controls.Add(this.checkBoxEndometrium);
			this.Controls.Add(this.EndometruimGroup);
			this.Name = "GPage2";
			this.Size = new System.Drawing.Size(640, 920);
			this.Controls.SetChildIndex(this.WielkoscTrzonuGroup, 0);
			this.Controls.SetChildIndex(this.UsuniecieGroup, 0);
			this.Controls.SetChildIndex(this.InneTekst, 0);
			this.Controls.SetChildIndex(this.StanPoUsunieciuMacicyCheckBox, 0);
			this.Controls.SetChildIndex(this.EndometruimGroup, 0);
			this.Controls.SetChildIndex(this.checkBoxEndometrium, 0);
			this.Controls.SetChildIndex(this.KsztaltGroup, 0);
			this.Controls.SetChildIndex(this.BudowaGroup, 0);
			this.Controls.SetChildIndex(this.EchostrukturaGroup, 0);
			this.KsztaltGroup.ResumeLayout(false);
			this.BudowaGroup.ResumeLayout(false);
			this.MiesniakGroup.ResumeLayout(false);
			this.MiesniakiPanel.ResumeLayout(false);
			this.WielkoscTrzonuGroup.ResumeLayout(false);
			this.UsuniecieGroup.ResumeLayout(false);
			this.NajwiekszyPanel.ResumeLayout(false);
			this.EchogenPanel.ResumeLayout(false);
			this.ObrysTrzonuPanel.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			this.EndometruimGroup.ResumeLayout(false);
			this.PlynPanel.ResumeLayout(false);
			this.EchostrukturaGroup.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion


		private void GruboscRadio_CheckedChanged(object sender, System.EventArgs e)
		{
			// Selecting radioButtonLONB unchecks GruboscRadio, which disables the thickness box.
			GruboscEndometrium.Enabled = GruboscRadio.Checked;
		}


		private void PlynRadio_CheckedChanged(object sender, System.EventArgs e)
		{
			// Plyn also sits inside PlynPanel, so it is editable only when PlynCheck and PlynRadio
			// are both on.
			Plyn.Enabled = PlynRadio.Checked;
		}

		private void PlynCheck_CheckedChanged(object sender, System.EventArgs e)
		{
			PlynPanel.Enabled = PlynCheck.Checked;
		}

		private void StanPoUsunieciuMacicyCheckBox_CheckedChanged(object sender, System.EventArgs e)
		{
			// The post-removal state wins: while it is checked, the group stays disabled whatever
			// checkBoxEndometrium says.
			if(StanPoUsunieciuMacicyCheckBox.Checked)
			{
				EndometruimGroup.Enabled = false;
			}
			else
			{
				EndometruimGroup.Enabled = checkBoxEndometrium.Checked;
			}
		}

		private void InnaEhostrukturaRadio_CheckedChanged(object sender, System.EventArgs e)
		{
			InnaEchostruktura.Enabled = InnaEhostrukturaRadio.Checked;
		}

		private void checkBoxEndometrium_CheckedChanged(object sender, System.EventArgs e)
		{
			// Same rule as the post-removal handler: visible checked and post-removal unchecked
			// gives true, and any other pair gives false.
			EndometruimGroup.Enabled = checkBoxEndometrium.Checked && !StanPoUsunieciuMacicyCheckBox.Checked;
		}
	}
}
