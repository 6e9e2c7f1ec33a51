/*
 * Pages through a DataList, showing one item at a time in ChildControl. Connect binds the list and
 * shows item 1, first adding an item if the list is empty. Prev, Next and Add first call StoreItem
 * to copy the control's values into the current item. They then move CurrentItem and call ShowItem
 * to load the new item into the control. CurrentItem is 1-based, matching the DataList indexer.
 */
using System;
using System.Windows.Forms;

namespace Lormebex.Common
{
	public class ItemSelector : UserControl
	{
		public Button PrevButton;
		public Button NextButton;
		public Label CountLabel;
		public Button AddButton;
		public Button RemoveButton;

		private bool allowAddrRemove;
		private string selectorText = "";

		public Control ChildControl { get; set; }
		public Type ChildDataType { get; set; }
		public int CurrentItem { get; set; }
		public DataList DataList { get; set; }
		public int MaxItems { get; set; }
		public int UpBorder { get; set; }
		public ItemSelector NextSelector { get; set; }
		public AbstractDataModule ParentData { get; set; }

		public bool AllowAddrRemove
		{
			get { return allowAddrRemove; }
			// The chained assignment keeps the flag and the visibility of both buttons in step.
			set { allowAddrRemove = AddButton.Visible = RemoveButton.Visible = value; }
		}

		public string SelectorText
		{
			get { return selectorText; }
			set { selectorText = value; ShowCount(); }
		}

		public ItemSelector()
		{
			InitializeComponent();
			// The default cap on the number of items Add will create.
			UpBorder = 100;
		}

		private void InitializeComponent()
		{
			this.CountLabel = new System.Windows.Forms.Label();
			this.NextButton = new System.Windows.Forms.Button();
			this.PrevButton = new System.Windows.Forms.Button();
			this.AddButton = new System.Windows.Forms.Button();
			this.RemoveButton = new System.Windows.Forms.Button();
			this.CountLabel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.CountLabel.Name = "CountLabel";
			this.CountLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.NextButton.Dock = System.Windows.Forms.DockStyle.Left;
			this.NextButton.Name = "NextButton";
			this.NextButton.Size = new System.Drawing.Size(24, 16);
			this.NextButton.TabIndex = 1;
			this.NextButton.Text = ">";
			this.NextButton.Click += new System.EventHandler(this.NextButton_Click);
			this.PrevButton.Dock = System.Windows.Forms.DockStyle.Left;
			this.PrevButton.Name = "PrevButton";
			this.PrevButton.Size = new System.Drawing.Size(24, 16);
			this.PrevButton.TabIndex = 0;
			this.PrevButton.Text = "<";
			this.PrevButton.Click += new System.EventHandler(this.PrevButton_Click);
			this.AddButton.Dock = System.Windows.Forms.DockStyle.Right;
			this.AddButton.Name = "AddButton";
			this.AddButton.Size = new System.Drawing.Size(24, 16);
			this.AddButton.TabIndex = 2;
			this.AddButton.Text = "+";
			this.AddButton.Visible = false;
			this.AddButton.Click += new System.EventHandler(this.AddButton_Click);
			this.RemoveButton.Dock = System.Windows.Forms.DockStyle.Right;
			this.RemoveButton.Name = "RemoveButton";
			this.RemoveButton.Size = new System.Drawing.Size(24, 16);
			this.RemoveButton.TabIndex = 3;
			this.RemoveButton.Text = "-";
			this.RemoveButton.Visible = false;
			this.RemoveButton.Click += new System.EventHandler(this.RemoveButton_Click);
			this.Controls.Add(this.CountLabel);
			this.Controls.Add(this.AddButton);
			this.Controls.Add(this.RemoveButton);
			this.Controls.Add(this.NextButton);
			this.Controls.Add(this.PrevButton);
			this.Font = new System.Drawing.Font("Arial", 6.75F);
			this.Name = "ItemSelector";
			this.Size = new System.Drawing.Size(176, 16);
		}

		public void Connect(Control child, Type itemType, AbstractDataModule parent, DataList list)
		{
			ChildControl = child;
			ChildDataType = itemType;
			ParentData = parent;
			DataList = list;
			// Guarantees that item 1 exists before CurrentItem is set to it.
			if (list.Count == 0)
				list.Add();
			CurrentItem = 1;
			ShowItem();
		}

		public void StoreItem()
		{
			DataList[CurrentItem].GetData(ChildControl);
		}

		private void ShowItem()
		{
			MaxItems = DataList.Count;
			DataList[CurrentItem].SetData(ChildControl);
			ShowCount();
		}

		private void ShowCount()
		{
			// Example: empty selectorText, item 2 of 3 gives "2/3".
			CountLabel.Text = selectorText + CurrentItem + "/" + MaxItems;
		}

		private void PrevButton_Click(object sender, EventArgs e)
		{
			if (CurrentItem > 1)
			{
				StoreItem();
				CurrentItem--;
				ShowItem();
			}
		}

		private void NextButton_Click(object sender, EventArgs e)
		{
			if (CurrentItem < DataList.Count)
			{
				StoreItem();
				CurrentItem++;
				ShowItem();
			}
		}

		private void AddButton_Click(object sender, EventArgs e)
		{
			if (DataList.Count < UpBorder)
			{
				StoreItem();
				DataList.Add();
				CurrentItem = DataList.Count;
				ShowItem();
			}
		}

		/// <summary>
		/// The list never drops below one item, and the removed item is not stored first. Removing
		/// the last item moves back one: at 3 of 3, the result is 2 of 2.
		/// </summary>
		private void RemoveButton_Click(object sender, EventArgs e)
		{
			if (DataList.Count > 1)
			{
				DataList.RemoveAt(CurrentItem);
				if (CurrentItem > DataList.Count)
					CurrentItem = DataList.Count;
				ShowItem();
			}
		}
	}
}
