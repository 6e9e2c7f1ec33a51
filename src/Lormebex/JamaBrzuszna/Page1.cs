/*
 * Adds module checkboxes to the inherited page, raises ModulyChanged whenever one toggles, and
 * checks every enabled one on load.
 */
using System;
using System.Windows.Forms;

namespace Lormebex.JamaBrzuszna
{
    public partial class Page1 : Lormebex.Common.Page1
    {
        public event ModulyChanged ModulyChanged;

        public Page1()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Every module checkbox's CheckedChanged is wired here.
        /// </summary>
        private void moduleChanged(object sender, EventArgs e)
        {
            if (ModulyChanged != null)
            {
                ModulyChanged();
            }
        }

        private void Page1_Load(object sender, EventArgs e)
        {
            foreach (Control control in ModulyGroup.Controls)
            {
                // Each box newly checked here fires ModulyChanged once.
                if (control.Enabled)
                {
                    ((CheckBox)control).Checked = true;
                }
            }
        }
    }
}
