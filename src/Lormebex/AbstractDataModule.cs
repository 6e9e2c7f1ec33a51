/*
 * Each module keeps its values in a string-keyed hash table and moves them between Windows Forms
 * controls and that table. GetData and SetData both go through the DataMap that GetDataMap
 * returns. Subclasses either override GetDataMap to register controls or override GetData and
 * SetData directly. The typed getters convert stored values with the invariant culture. Radio and
 * checkbox groups are stored as a 1-based choice or a bit mask, following the TabIndex order of a
 * container's children.
 */
using System;
using System.Collections;
using System.Globalization;
using System.Windows.Forms;
using Lormebex.Common;
using Lormebex.Printing;

namespace Lormebex
{
	public abstract class AbstractDataModule
	{
		/// <summary>
		/// Invariant culture keeps numbers written and read with '.' as the decimal mark, whatever
		/// the user's locale.
		/// </summary>
		protected static readonly IFormatProvider INV = CultureInfo.InvariantCulture;

		protected string name;
		private Hashtable data = new Hashtable();

		/// <summary>
		/// A key that was never set reads as null, because Hashtable returns null for a missing
		/// key.
		/// </summary>
		public object this[string key]
		{
			get { return data[key]; }
			set { data[key] = value; }
		}

		/// <summary>
		/// Clears every value; overrides call this first and then store their defaults.
		/// </summary>
		public virtual void Initialize()
		{
			data.Clear();
		}

		public virtual void GetData(Control control)
		{
			GetDataMap(control).Get();
		}

		public virtual void SetData(Control control)
		{
			GetDataMap(control).Set();
		}

		/// <summary>
		/// The base map has no entries, so GetData and SetData do nothing unless this or they are
		/// overridden.
		/// </summary>
		public virtual DataMap GetDataMap(Control control)
		{
			return new DataMap(this);
		}

		public abstract Render FillRender(Render render);

		public string GetString(string key)
		{
			return Convert.ToString(this[key], INV);
		}

		public int GetInt(string key)
		{
			// Convert.ToInt32 turns a missing (null) value into 0.
			return Convert.ToInt32(this[key], INV);
		}

		public double GetDouble(string key)
		{
			return Convert.ToDouble(this[key], INV);
		}

		public bool GetBool(string key)
		{
			return Convert.ToBoolean(this[key], INV);
		}

		public DataList GetDataList(string key)
		{
			return (DataList) this[key];
		}

		public bool Empty(string str)
		{
			return str == null || str.Trim().Length == 0;
		}

		/// <summary>
		/// Blank or whitespace strings, int 0, double 0.0 and null count as empty; any other value,
		/// including bool false, does not.
		/// </summary>
		public bool EmptyVal(string key)
		{
			object val = this[key];
			if (val is string)
				return Empty((string) val);
			if (val is int)
				return (int) val == 0;
			if (val is double)
				return (double) val == 0.0;
			return val == null;
		}

		/// <summary>
		/// Returns true when no keys are passed.
		/// </summary>
		public bool EmptyAll(params string[] keys)
		{
			foreach (string key in keys)
			{
				if (!EmptyVal(key))
					return false;
			}
			return true;
		}

		/// <summary>
		/// Insertion sort of direct children by TabIndex; "&lt;=" puts a control after earlier ones
		/// with an equal index, so ties keep container order. Example: TabIndex 2, 0, 1 gives the
		/// order 0, 1, 2.
		/// </summary>
		static ArrayList Children(Control container, Type type)
		{
			ArrayList list = new ArrayList();
			foreach (Control control in container.Controls)
			{
				if (type.IsInstanceOfType(control))
				{
					int i = 0;
					while (i < list.Count && ((Control) list[i]).TabIndex <= control.TabIndex)
						i++;
					list.Insert(i, control);
				}
			}
			return list;
		}

		/// <summary>
		/// Returns the 1-based position of the first checked radio button in tab order, or 0 when
		/// none is checked.
		/// </summary>
		public int GetRadioData(Control container)
		{
			ArrayList radios = Children(container, typeof(RadioButton));
			for (int i = 0; i < radios.Count; i++)
			{
				if (((RadioButton) radios[i]).Checked)
					return i + 1;
			}
			return 0;
		}

		public void SetRadioData(string key, Control container)
		{
			SetRadioData(GetInt(key), container);
		}

		public void SetRadioData(int value, Control container)
		{
			ArrayList radios = Children(container, typeof(RadioButton));
			for (int i = 0; i < radios.Count; i++)
				((RadioButton) radios[i]).Checked = (i + 1 == value);
		}

		/// <summary>
		/// Bit i is set when the i-th checkbox in tab order is checked; first and third checked
		/// gives 1 + 4 = 5.
		/// </summary>
		public int GetCheckBoxData(Control container)
		{
			ArrayList boxes = Children(container, typeof(CheckBox));
			int bits = 0;
			for (int i = 0; i < boxes.Count; i++)
			{
				if (((CheckBox) boxes[i]).Checked)
					bits |= 1 << i;
			}
			return bits;
		}

		public void SetCheckBoxData(string key, Control container)
		{
			int bits = GetInt(key);
			ArrayList boxes = Children(container, typeof(CheckBox));
			for (int i = 0; i < boxes.Count; i++)
				((CheckBox) boxes[i]).Checked = (bits & (1 << i)) != 0;
		}

		/// <summary>
		/// Stores the shown item only when the selector is bound to this same list.
		/// </summary>
		public void GetChildData(string key, Control child, ItemSelector selector)
		{
			DataList list = GetDataList(key);
			if (selector.DataList == list)
				selector.StoreItem();
		}

		public void SetChildData(string key, Control child, ItemSelector selector)
		{
			DataList list = GetDataList(key);
			selector.Connect(child, list.ItemType, this, list);
		}

		public void SetNumeric(string key, NumericTextBox box)
		{
			box.Text = GetDouble(key).ToString(INV);
		}
	}
}
