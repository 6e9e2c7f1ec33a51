/*
 * A 1-based list of data modules that all share one type, with new items created by reflection and
 * initialized.
 */
using System;
using System.Collections;

namespace Lormebex
{
	public class DataList
	{
		private Type itemType;
		private ArrayList items = new ArrayList();

		public DataList(Type itemType)
		{
			this.itemType = itemType;
		}

		public Type ItemType
		{
			get { return itemType; }
		}

		public int Count
		{
			get { return items.Count; }
		}

		/// <summary>
		/// Index 1 is the first item; 0 is out of range.
		/// </summary>
		public AbstractDataModule this[int index]
		{
			get { return (AbstractDataModule) items[index - 1]; }
		}

		public AbstractDataModule Add()
		{
			// itemType needs a public parameterless constructor and must derive from
			// AbstractDataModule.
			AbstractDataModule item = (AbstractDataModule) Activator.CreateInstance(itemType);
			item.Initialize();
			items.Add(item);
			return item;
		}

		public void RemoveAt(int index)
		{
			items.RemoveAt(index - 1);
		}
	}
}
