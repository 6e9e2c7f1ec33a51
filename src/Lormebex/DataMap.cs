/*
 * Records key-control-type entries for a single module. Get copies control values into the module
 * and Set copies them back, both in registration order. The registered Type chooses the
 * conversion: RadioButton or CheckBox means a container holding a group, bool a single checkbox,
 * int a ComboBox index or a NumericTextBox, and anything else with a child control a nested list.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using Lormebex.Common;

namespace Lormebex
{
	public class DataMap
	{
		/// <summary>
		/// One registration; Child is used only by the nested-list branch.
		/// </summary>
		private class Entry
		{
			public string Key;
			public Control Control;
			public Type Type;
			public Control Child;
		}

		private AbstractDataModule module;
		private ArrayList entries = new ArrayList();

		public DataMap(AbstractDataModule module)
		{
			this.module = module;
		}

		public void Register(string key, Control control, Type type)
		{
			Register(key, control, type, null);
		}

		public void Register(string key, Control control, Type type, Control child)
		{
			Entry entry = new Entry();
			entry.Key = key;
			entry.Control = control;
			entry.Type = type;
			entry.Child = child;
			entries.Add(entry);
		}

		public void Get()
		{
			foreach (Entry e in entries)
			{
				// Branch order matters: the int-with-ComboBox test must come before plain int, and
				// the child branch runs only when no type above matches.
				if (e.Type == typeof(RadioButton))
					module[e.Key] = module.GetRadioData(e.Control);
				else if (e.Type == typeof(CheckBox))
					module[e.Key] = module.GetCheckBoxData(e.Control);
				else if (e.Type == typeof(bool))
					module[e.Key] = ((CheckBox) e.Control).Checked;
				else if (e.Type == typeof(string))
					module[e.Key] = e.Control.Text;
				else if (e.Type == typeof(double))
					module[e.Key] = ((NumericTextBox) e.Control).DoubleValue;
				else if (e.Type == typeof(int) && e.Control is ComboBox)
					module[e.Key] = ((ComboBox) e.Control).SelectedIndex;
				else if (e.Type == typeof(int))
					module[e.Key] = ((NumericTextBox) e.Control).IntValue;
				else if (e.Child != null)
					module.GetChildData(e.Key, e.Child, (ItemSelector) e.Control);
			}
		}

		/// <summary>
		/// Mirrors Get branch by branch, so each entry's key holds the type the matching Get branch
		/// stored.
		/// </summary>
		public void Set()
		{
			foreach (Entry e in entries)
			{
				if (e.Type == typeof(RadioButton))
					module.SetRadioData(e.Key, e.Control);
				else if (e.Type == typeof(CheckBox))
					module.SetCheckBoxData(e.Key, e.Control);
				else if (e.Type == typeof(bool))
					((CheckBox) e.Control).Checked = module.GetBool(e.Key);
				else if (e.Type == typeof(string))
					e.Control.Text = module.GetString(e.Key);
				else if (e.Type == typeof(double))
					module.SetNumeric(e.Key, (NumericTextBox) e.Control);
				else if (e.Type == typeof(int) && e.Control is ComboBox)
					((ComboBox) e.Control).SelectedIndex = module.GetInt(e.Key);
				else if (e.Type == typeof(int))
					e.Control.Text = module.GetInt(e.Key).ToString();
				else if (e.Child != null)
					module.SetChildData(e.Key, e.Child, (ItemSelector) e.Control);
			}
		}
	}
}
