namespace Lormebex.JamaBrzuszna
{
    public partial class Page1
    {
        public global::System.Windows.Forms.GroupBox ModulyGroup;

        public global::System.Windows.Forms.CheckBox Watroba;

        public global::System.Windows.Forms.CheckBox Pecherzyk;

        public global::System.Windows.Forms.CheckBox Trzustka;

        public global::System.Windows.Forms.CheckBox Sledziona;

        public global::System.Windows.Forms.CheckBox Nerki;

        public global::System.Windows.Forms.CheckBox Przestrzen;

        public global::System.Windows.Forms.CheckBox Nadnercza;

        public global::System.Windows.Forms.CheckBox Gruczol;

        public global::System.Windows.Forms.CheckBox Macica;

        private void InitializeComponent()
        {
            ModulyGroup = new System.Windows.Forms.GroupBox();
            Macica = new System.Windows.Forms.CheckBox();
            Gruczol = new System.Windows.Forms.CheckBox();
            Nadnercza = new System.Windows.Forms.CheckBox();
            Nerki = new System.Windows.Forms.CheckBox();
            Przestrzen = new System.Windows.Forms.CheckBox();
            Sledziona = new System.Windows.Forms.CheckBox();
            Trzustka = new System.Windows.Forms.CheckBox();
            Pecherzyk = new System.Windows.Forms.CheckBox();
            Watroba = new System.Windows.Forms.CheckBox();
            OpisGroup.SuspendLayout();
            AparatGroup.SuspendLayout();
            ModulyGroup.SuspendLayout();
            SuspendLayout();
            DaneFirmy.Name = "DaneFirmy";
            Opis.Name = "Opis";
            OpisGroup.Name = "OpisGroup";
            Aparat.Name = "Aparat";
            AparatGroup.Name = "AparatGroup";
            ModulyGroup.Controls.Add(Macica);
            ModulyGroup.Controls.Add(Gruczol);
            ModulyGroup.Controls.Add(Nadnercza);
            ModulyGroup.Controls.Add(Nerki);
            ModulyGroup.Controls.Add(Przestrzen);
            ModulyGroup.Controls.Add(Sledziona);
            ModulyGroup.Controls.Add(Trzustka);
            ModulyGroup.Controls.Add(Pecherzyk);
            ModulyGroup.Controls.Add(Watroba);
            ModulyGroup.FlatStyle = global::System.Windows.Forms.FlatStyle.System;
            ModulyGroup.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25f, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, 238);
            ModulyGroup.ForeColor = global::System.Drawing.SystemColors.ActiveCaption;
            ModulyGroup.Location = new global::System.Drawing.Point(176, 384);
            ModulyGroup.Name = "ModulyGroup";
            ModulyGroup.Size = new global::System.Drawing.Size(352, 152);
            ModulyGroup.TabIndex = 3;
            ModulyGroup.TabStop = false;
            ModulyGroup.Text = "Moduły";
            Macica.FlatStyle = global::System.Windows.Forms.FlatStyle.System;
            Macica.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 238);
            Macica.ForeColor = global::System.Drawing.SystemColors.ControlText;
            Macica.Location = new global::System.Drawing.Point(168, 88);
            Macica.Name = "Macica";
            Macica.Size = new global::System.Drawing.Size(176, 24);
            Macica.TabIndex = 8;
            Macica.Text = "Opis macicy, jajniki";
            Macica.CheckedChanged += new global::System.EventHandler(moduleChanged);
            Gruczol.FlatStyle = global::System.Windows.Forms.FlatStyle.System;
            Gruczol.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 238);
            Gruczol.ForeColor = global::System.Drawing.SystemColors.ControlText;
            Gruczol.Location = new global::System.Drawing.Point(168, 64);
            Gruczol.Name = "Gruczol";
            Gruczol.Size = new global::System.Drawing.Size(176, 24);
            Gruczol.TabIndex = 7;
            Gruczol.Text = "Grzuczoł krokowy";
            Gruczol.CheckedChanged += new global::System.EventHandler(moduleChanged);
            Nadnercza.FlatStyle = global::System.Windows.Forms.FlatStyle.System;
            Nadnercza.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 238);
            Nadnercza.ForeColor = global::System.Drawing.SystemColors.ControlText;
            Nadnercza.Location = new global::System.Drawing.Point(168, 40);
            Nadnercza.Name = "Nadnercza";
            Nadnercza.Size = new global::System.Drawing.Size(176, 24);
            Nadnercza.TabIndex = 6;
            Nadnercza.Text = "Nadnercza, pęcherz moczowy";
            Nadnercza.CheckedChanged += new global::System.EventHandler(moduleChanged);
            Nerki.FlatStyle = global::System.Windows.Forms.FlatStyle.System;
            Nerki.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 238);
            Nerki.ForeColor = global::System.Drawing.SystemColors.ControlText;
            Nerki.Location = new global::System.Drawing.Point(168, 16);
            Nerki.Name = "Nerki";
            Nerki.Size = new global::System.Drawing.Size(176, 24);
            Nerki.TabIndex = 5;
            Nerki.Text = "Nerki";
            Nerki.CheckedChanged += new global::System.EventHandler(moduleChanged);
            Przestrzen.FlatStyle = global::System.Windows.Forms.FlatStyle.System;
            Przestrzen.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 238);
            Przestrzen.ForeColor = global::System.Drawing.SystemColors.ControlText;
            Przestrzen.Location = new global::System.Drawing.Point(16, 120);
            Przestrzen.Name = "Przestrzen";
            Przestrzen.Size = new global::System.Drawing.Size(152, 24);
            Przestrzen.TabIndex = 4;
            Przestrzen.Text = "Przestrzeń zaotrzewnowa";
            Przestrzen.CheckedChanged += new global::System.EventHandler(moduleChanged);
            Sledziona.FlatStyle = global::System.Windows.Forms.FlatStyle.System;
            Sledziona.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 238);
            Sledziona.ForeColor = global::System.Drawing.SystemColors.ControlText;
            Sledziona.Location = new global::System.Drawing.Point(16, 96);
            Sledziona.Name = "Sledziona";
            Sledziona.Size = new global::System.Drawing.Size(152, 24);
            Sledziona.TabIndex = 3;
            Sledziona.Text = "Śledziona";
            Sledziona.CheckedChanged += new global::System.EventHandler(moduleChanged);
            Trzustka.FlatStyle = global::System.Windows.Forms.FlatStyle.System;
            Trzustka.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 238);
            Trzustka.ForeColor = global::System.Drawing.SystemColors.ControlText;
            Trzustka.Location = new global::System.Drawing.Point(16, 72);
            Trzustka.Name = "Trzustka";
            Trzustka.Size = new global::System.Drawing.Size(152, 24);
            Trzustka.TabIndex = 2;
            Trzustka.Text = "Trzustka";
            Trzustka.CheckedChanged += new global::System.EventHandler(moduleChanged);
            Pecherzyk.FlatStyle = global::System.Windows.Forms.FlatStyle.System;
            Pecherzyk.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 238);
            Pecherzyk.ForeColor = global::System.Drawing.SystemColors.ControlText;
            Pecherzyk.Location = new global::System.Drawing.Point(16, 48);
            Pecherzyk.Name = "Pecherzyk";
            Pecherzyk.Size = new global::System.Drawing.Size(152, 24);
            Pecherzyk.TabIndex = 1;
            Pecherzyk.Text = "Pęcherzyk żółciowy";
            Pecherzyk.CheckedChanged += new global::System.EventHandler(moduleChanged);
            Watroba.FlatStyle = global::System.Windows.Forms.FlatStyle.System;
            Watroba.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 238);
            Watroba.ForeColor = global::System.Drawing.SystemColors.ControlText;
            Watroba.Location = new global::System.Drawing.Point(16, 24);
            Watroba.Name = "Watroba";
            Watroba.Size = new global::System.Drawing.Size(152, 24);
            Watroba.TabIndex = 0;
            Watroba.Text = "Wątroba";
            Watroba.CheckedChanged += new global::System.EventHandler(moduleChanged);
            Controls.Add(ModulyGroup);
            base.Name = "Page1";
            base.Size = new global::System.Drawing.Size(648, 536);
            base.Load += new global::System.EventHandler(Page1_Load);
            Controls.SetChildIndex(ModulyGroup, 0);
            Controls.SetChildIndex(DaneFirmy, 0);
            Controls.SetChildIndex(AparatGroup, 0);
            Controls.SetChildIndex(OpisGroup, 0);
            OpisGroup.ResumeLayout(false);
            AparatGroup.ResumeLayout(false);
            ModulyGroup.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
