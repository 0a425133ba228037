/*
 * Shows every element of the DataCollectionData singleton as a named entry in a checked list box,
 * lets the user reorder and check or uncheck the entries, and writes the result back to that
 * singleton. A caller fills the list with Populate and registers a change handler with
 * SetFieldEvent. Both OK and the confirmed Reset invoke that handler, so it needs to be registered
 * before either is used. OK writes each entry's check state, list position and visible ordinal,
 * then persists with WriteXML. Reset restores the collection's defaults instead. Cancel writes
 * nothing, and all visible text is localized when the form loads.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using GartaLor.ExceptionLog;
using GartaLor.LanguageData;
using LanmeTix.ExtCheckedListBox;
using LanmeTix.DataCollectionData;
using LanmeTix.Event;
using GartaLor.CollectionData;
using GartaLor.Utilities;

namespace LanmeTix.FieldChooserForm
{
	/// <summary>
	/// Dialog for choosing which report fields are visible and in what order; every handler logs
	/// exceptions through ExceptionLog instead of letting them reach the caller.
	/// </summary>
	public class FieldChooserForm : Form
	{
		//***********************************************
		// Private Data Members
		//***********************************************
		private bool _eventInitialized;
		/// <summary>
		/// Change handler stored by SetFieldEvent and invoked after OK or a confirmed Reset has
		/// written the XML.
		/// </summary>
		private FieldEventHandler _InChooserEvent;
		private IContainer _components;
		private Button _okButton;
		private Button _cancelButton;
		private Button _resetButton;
		private ToolTip _tooltip;
		private ImageList _toolbarIL;
		/// <summary>
		/// Holds field names in display order; its item indexes become the saved positions in OnOK.
		/// </summary>
		private LanmeTix.ExtCheckedListBox.ExtCheckedListBox _extCheckedListBox;
		private ToolStrip _toolStrip;
		private ToolStripButton _topToolStripButton;
		private ToolStripSeparator _toolStripSeparator1;
		private ToolStripButton _upToolStripButton;
		private ToolStripSeparator _toolStripSeparator2;
		private ToolStripButton _downToolStripButton;
		private ToolStripSeparator _toolStripSeparator3;
		private ToolStripButton _bottomToolStripButton;
		private ToolStripSeparator _toolStripSeparator4;
		private ToolStripButton _selectallToolStripButton;
		private ToolStripSeparator _toolStripSeparator5;
		private ToolStripButton _clearallToolStripButton;

		//***********************************************
		// Construction
		//***********************************************
		public FieldChooserForm()
		{
			// A failure while building controls is logged, and the constructor still returns the
			// partly built form.
			try
			{
				InitializeComponent();
				// Starts unset so that the first SetFieldEvent call is the one that stores a
				// handler.
				_eventInitialized = false;
			}
			catch (Exception e)
			{
				ExceptionLog.Instance.Write(@"(FieldChooserForm.FieldChooserForm) - Could not construct form", e);
			}
		}

		//***********************************************
		// Data Member EventHandlers
		//***********************************************
		private void OnLoad(object sender, EventArgs e)
		{
			try
			{
				// Reuses the language handler to replace the designer's placeholder texts and
				// tooltips with localized ones.
				OnLanguageChangedEvent(this, new EventArgs());
			}
			catch (Exception ex)
			{
				ExceptionLog.Instance.Write(@"(FieldChooserForm.FieldChooserForm) - Could not handle Load event", ex);
			}
		}

		private void OnLanguageChangedEvent(object sender, System.EventArgs e)
		{
			try
			{
				// Each lookup passes a tag name and an English default text; this replaces the
				// designer title "Choose Fields".
				Text = LanguageData.Instance.GetTagFromName(@"FieldChooserForm Title", @"Modify Report Fields");

				// Buttons
				_okButton.Text = LanguageData.Instance.GetTagFromName(@"OK", @"OK");
				_cancelButton.Text = LanguageData.Instance.GetTagFromName(@"Cancel", @"Cancel");
				_resetButton.Text = LanguageData.Instance.GetTagFromName(@"FieldChooserForm Reset", @"Reset");

				// ToolTips
				string szWhatsThis = LanguageData.Instance.GetTagFromName(@"FieldChooserForm checkedlistbox WHATSTHIS", @"Select the report fields you wish to include");
				// The list box and the buttons get tooltips through the shared ToolTip component,
				// while toolbar items use ToolTipText, because ToolStripItems are not Controls and
				// cannot be passed to ToolTip.SetToolTip.
				_tooltip.SetToolTip(this._extCheckedListBox, szWhatsThis);
				_topToolStripButton.ToolTipText = LanguageData.Instance.GetTagFromName(@"FieldChooserForm top toolbar button", @"Move the selected field to the top");
				_upToolStripButton.ToolTipText = LanguageData.Instance.GetTagFromName(@"FieldChooserForm up toolbar button", @"Move the selected field up one position");
				_downToolStripButton.ToolTipText = LanguageData.Instance.GetTagFromName(@"FieldChooserForm down toolbar button", @"Move the selected field down one position");
				_bottomToolStripButton.ToolTipText = LanguageData.Instance.GetTagFromName(@"FieldChooserForm bottom toolbar button", @"Move the selected field to the bottom");
				_selectallToolStripButton.ToolTipText = LanguageData.Instance.GetTagFromName(@"FieldChooserForm select all toolbar button", @"Select all the report fields");
				_clearallToolStripButton.ToolTipText = LanguageData.Instance.GetTagFromName(@"FieldChooserForm clear all toolbar button", @"Unselect all the report fields");

				//Set the tooltip for help
				string szWhatsThisOk = LanguageData.Instance.GetTagFromName(@"FieldChooserForm OK WHATSTHIS", @"Press to save changes and quit");
				_tooltip.SetToolTip(this._okButton, szWhatsThisOk);
				string szWhatsThisCancel = LanguageData.Instance.GetTagFromName(@"FieldChooserForm Cancel WHATSTHIS", @"Press to quit without saving changes");
				_tooltip.SetToolTip(this._cancelButton, szWhatsThisCancel);
				string szWhatsThisReset = LanguageData.Instance.GetTagFromName(@"FieldChooserForm Reset WHATSTHIS", @"Press to reset the field options to original form layout order");
				_tooltip.SetToolTip(this._resetButton, szWhatsThisReset);
			}
			catch (Exception ex)
			{
				ExceptionLog.Instance.Write(@"(FieldChooserForm.FieldChooserForm) - Could not handle LangChanged event", ex);
			}
		}
		
		//***********************************************
		// Public Methods
		//***********************************************
		/// <summary>
		/// Load all the fields into the boxes, and check those that are visible.
		/// </summary>
		public void Populate()
		{
			try
			{
				// Clearing first lets Populate be called again without duplicating entries.
				_extCheckedListBox.Items.Clear();

				// This initial instance is replaced on every loop pass.
				CollectionElement collectionElement = new CollectionElement();

				// Walks the collection by overall index from 0 to Count-1, so the list starts in
				// the collection's overall order and each check box mirrors the element's Visible
				// flag.
				for (int i = 0; i < LanmeTix.DataCollectionData.DataCollectionData.Instance.Count; i++)
				{
					collectionElement = LanmeTix.DataCollectionData.DataCollectionData.Instance.GetElementFromOverallIndex(i);
					_extCheckedListBox.AddItem(collectionElement.Name, collectionElement.Visible);
				}
			}
			catch (Exception e)
			{
				ExceptionLog.Instance.Write(@"(FieldChooserForm.FieldChooserForm) - Could not populate options", e);
			}
		}

		/// <summary>
		/// Remember a copy of the event that is called when the items are altered.
		/// </summary>
		/// <param name="fieldEvent"></param>
		public void SetFieldEvent(FieldEventHandler fieldEvent)
		{
			try
			{
				// Only the first call stores a handler; any later call is ignored.
				if (!_eventInitialized)
				{
					_eventInitialized = true;
					// Stores a new delegate built from the passed handler's Invoke method rather
					// than the passed delegate itself.
					_InChooserEvent = new FieldEventHandler(fieldEvent.Invoke);
				}
			}
			catch (Exception e)
			{
				ExceptionLog.Instance.Write(@"(FieldChooserForm.SetFieldEvent) - Could not set the field event handler", e);
			}
		}

		//***********************************************
		// Data Member EventHandlers
		//***********************************************
		/// <summary>
		/// Save all the items in the checkedbox
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnOK(object sender, EventArgs e)
		{
			try
			{
				// Numbers only the checked entries, consecutively. Example: A checked, B
				// unchecked, C checked gives A (true, 0, 0), B (false, 1, -1), C (true, 2, 1).
				int VisibleCounter = 0;
				for (int i = 0; i < this._extCheckedListBox.Items.Count; i++)
				{
					// Elements are matched by the entry's display name, so the name must identify
					// a collection element.
					string name = this._extCheckedListBox.Items[i].ToString();
					bool bChecked = this._extCheckedListBox.GetItemChecked(i);

					if (bChecked)
					{
						LanmeTix.DataCollectionData.DataCollectionData.Instance.SetElementAttributesFromName(name, true, i, VisibleCounter);
						VisibleCounter++;
					}
					else
					{
						// Don't set the index if it's not visible
						LanmeTix.DataCollectionData.DataCollectionData.Instance.SetElementAttributesFromName(name, false, i, -1);
					}
				}

				// Persisted once, after every entry has been updated.
				LanmeTix.DataCollectionData.DataCollectionData.Instance.WriteXML();

				// Send a message to the outside world
				_InChooserEvent((object)this, new EventArgs());
			}
			catch (Exception ex)
			{
				ExceptionLog.Instance.Write(@"(FieldChooserForm.OnOK) - Could not process Field setting", ex);
			}
			finally
			{
				// The dialog closes even when saving or notifying throws.
				Close();
			}
		}

		/// <summary>
		/// Quit without doing ANYTHING
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnCancel(object sender, EventArgs e)
		{
			// Nothing is written. Because this button is the form's CancelButton, pressing Escape
			// also ends up here.
			Close();
			return;
		}

		/// <summary>
		/// Move the selected item to the top of the list
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnTopFieldItem(object sender, EventArgs e)
		{
			try
			{
				// ExtCheckedListBox does the moving; only the list order changes until OK saves
				// it.
				_extCheckedListBox.MoveSelectedItem(LanmeTix.ExtCheckedListBox.ExtCheckedListBox.Direction.TOP);
			}
			catch (Exception ex)
			{
				ExceptionLog.Instance.Write(@"(FieldChooserForm.OnTop) - Error moving selected item up", ex);
			}
		}

		/// <summary>
		/// Move an item up in the list
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnUpFieldItem(object sender, EventArgs e)
		{
			try
			{
				// Moves the selected entry one place toward the top.
				_extCheckedListBox.MoveSelectedItem(LanmeTix.ExtCheckedListBox.ExtCheckedListBox.Direction.UP);
			}
			catch (Exception ex)
			{
				ExceptionLog.Instance.Write(@"(FieldChooserForm.OnUp) - Error moving selected item up", ex);
			}
		}

		/// <summary>
		/// Move an item down in the list
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnDownFieldItem(object sender, EventArgs e)
		{
			try
			{
				// Moves the selected entry one place toward the bottom.
				_extCheckedListBox.MoveSelectedItem(LanmeTix.ExtCheckedListBox.ExtCheckedListBox.Direction.DOWN);
			}
			catch (Exception ex)
			{
				ExceptionLog.Instance.Write(@"(FieldChooserForm.OnDown) - Error moving selected item down", ex);
			}
		}

		/// <summary>
		/// Move the selected item to the bottom of the list
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnBottomFieldItem(object sender, EventArgs e)
		{
			try
			{
				// Same as the top move, but to the last position.
				_extCheckedListBox.MoveSelectedItem(LanmeTix.ExtCheckedListBox.ExtCheckedListBox.Direction.BOTTOM);
			}
			catch (Exception ex)
			{
				ExceptionLog.Instance.Write(@"(FieldChooserForm.OnBottom) - Error moving selected item down", ex);
			}
		}

		/// <summary>
		/// Select all the items in the list box
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnSelectAllItems(object sender, EventArgs e)
		{
			try
			{
				// Only check boxes change here; the collection is untouched until OK.
				_extCheckedListBox.SetAllItemsChecked(true);
			}
			catch (Exception ex)
			{
				ExceptionLog.Instance.Write(@"(FieldChooserForm.OnSelectAllItems) - Error checking all items", ex);
			}
		}

		/// <summary>
		/// Clear all the items in the list box
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnClearAllItems(object sender, EventArgs e)
		{
			try
			{
				// Unchecking happens in the list only; nothing is saved until OK.
				_extCheckedListBox.SetAllItemsChecked(false);
			}
			catch (Exception ex)
			{
				ExceptionLog.Instance.Write(@"(FieldChooserForm.OnClearAllItems) - Error check clearing all items", ex);
			}
		}

		/// <summary>
		/// Reset the items to their default settings
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnReset(object sender, EventArgs e)
		{
			try
			{
				string tagname = LanguageData.Instance.GetTagFromName(@"FieldChooserForm Reset Warning Title", @"LanmeTix");
				string tagtext = LanguageData.Instance.GetTagFromName(@"FieldChooserForm Reset Warning Body", @"Are you sure you want to reset the field display options to the order in which they appear on the query form?");

				// Only a Yes answer changes the data; a No answer still closes the form through
				// the finally block.
				if (MessageBox.Show(tagtext, tagname, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
				{
					// Defaults are restored in the collection and saved; the list is not refilled
					// because the form closes right after.
					LanmeTix.DataCollectionData.DataCollectionData.Instance.Reset();
					LanmeTix.DataCollectionData.DataCollectionData.Instance.WriteXML();

					// Send a message to the outside world
					_InChooserEvent((object)this, new EventArgs());
				}
			}
			catch (Exception ex)
			{
				ExceptionLog.Instance.Write(@"(FieldChooserForm.OnReset) - Error resetting the field display order", ex);
			}
			finally
			{
				Close();
			}
			return;
		}

		/// <summary>
		/// Ctrl+F2 = launch the help file
		/// Ctrl+F3 = show the help topic
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		void OnFieldChooserFormKeyDown(object sender, KeyEventArgs e)
		{
			try
			{
				// KeyPreview is enabled in InitializeComponent, so these shortcuts reach the form
				// even when a child control has focus.
				if (e.Control == true)
				{
					if (e.KeyCode == Keys.F2)
					{
						// The form's Tag, set to "field_chooser" in InitializeComponent, names the
						// help topic.
						Utilities.LaunchHelp(this.Tag.ToString());
						e.Handled = true;
					}
					else if (e.KeyCode == Keys.F3)
					{
						// Displays the help topic string itself in a message box.
						MessageBox.Show(this.Tag.ToString(), "Test Caption", MessageBoxButtons.OK, MessageBoxIcon.Information);
						e.Handled = true;
					}
				}
			}
			catch (Exception ex)
			{
				ExceptionLog.Instance.Write(@"(FieldChooserForm.OnFieldChooserFormKeyDown) - Error processing key events", ex);
			}
			return;
		}
        /// <summary>
        /// Enable/Disable the OK button depending on the number of checked items
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
		private void OnExtCheckedListItemCheck(object sender, ItemCheckEventArgs e)
		{
			try
			{
				// ItemCheck fires before the state changes, so CheckedItems still counts the entry
				// being unchecked. A count of 1 with NewValue Unchecked means the last checked
				// entry is being cleared, and OK is disabled. Example: one checked entry being
				// unchecked disables OK; checking any entry re-enables it.
				if (this._extCheckedListBox.CheckedItems.Count == 1 && e.NewValue == CheckState.Unchecked)
				{
					this._okButton.Enabled = false;
				}
				else
				{
					this._okButton.Enabled = true;
				}
			}
			catch (Exception ex)
			{
				ExceptionLog.Instance.Write(@"(FieldChooserForm.OnExtCheckedListItemCheck) - Error processing key events", ex);
			}
			return;
		}
		
		//***********************************************
		// Private Methods
		//***********************************************
        /// <summary>
        /// Clean up any resources being used
        /// </summary>
        /// <param name="disposing"></param>
		protected override void Dispose(bool disposing)
		{
			// Only on explicit disposal are the container-owned components (the image list and
			// tooltip) released.
			if (disposing)
			{
				if (null != _components)
					_components.Dispose();
			}

			// The base Form disposes its controls and window handle.
			base.Dispose(disposing);
		}

        /// <summary>
        /// Load the UI components
        /// </summary>
		private void InitializeComponent()
		{
			this._components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FieldChooserForm));
			this._okButton = new System.Windows.Forms.Button();
			this._cancelButton = new System.Windows.Forms.Button();
			this._resetButton = new System.Windows.Forms.Button();
			this._toolbarIL = new System.Windows.Forms.ImageList(this._components);
			this._tooltip = new System.Windows.Forms.ToolTip(this._components);
			this._extCheckedListBox = new LanmeTix.ExtCheckedListBox.ExtCheckedListBox();
			this._toolStrip = new System.Windows.Forms.ToolStrip();
			this._topToolStripButton = new System.Windows.Forms.ToolStripButton();
			this._toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this._upToolStripButton = new System.Windows.Forms.ToolStripButton();
			this._toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this._downToolStripButton = new System.Windows.Forms.ToolStripButton();
			this._toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
			this._bottomToolStripButton = new System.Windows.Forms.ToolStripButton();
			this._toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
			this._selectallToolStripButton = new System.Windows.Forms.ToolStripButton();
			this._toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
			this._clearallToolStripButton = new System.Windows.Forms.ToolStripButton();
			this._toolStrip.SuspendLayout();
			this.SuspendLayout();
			// 
			// _okButton
			// 
			this._okButton.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this._okButton.AutoSize = true;
			this._okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
			this._okButton.Location = new System.Drawing.Point(12, 442);
			this._okButton.Name = "_okButton";
			this._okButton.Size = new System.Drawing.Size(89, 23);
			this._okButton.TabIndex = 1;
			this._okButton.Text = "O&K";
			this._okButton.UseVisualStyleBackColor = true;
			this._okButton.Click += new System.EventHandler(this.OnOK);
			// 
			// _cancelButton
			// 
			this._cancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this._cancelButton.AutoSize = true;
			this._cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this._cancelButton.Location = new System.Drawing.Point(118, 442);
			this._cancelButton.Name = "_cancelButton";
			this._cancelButton.Size = new System.Drawing.Size(89, 23);
			this._cancelButton.TabIndex = 2;
			this._cancelButton.Text = "&Cancel";
			this._cancelButton.UseVisualStyleBackColor = true;
			this._cancelButton.Click += new System.EventHandler(this.OnCancel);
			// 
			// _resetButton
			// 
			this._resetButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this._resetButton.BackColor = System.Drawing.SystemColors.Control;
			this._resetButton.Location = new System.Drawing.Point(224, 442);
			this._resetButton.Name = "_resetButton";
			this._resetButton.Size = new System.Drawing.Size(89, 23);
			this._resetButton.TabIndex = 9;
			this._resetButton.Text = "&Reset";
			this._resetButton.UseVisualStyleBackColor = false;
			this._resetButton.Click += new System.EventHandler(this.OnReset);
			// 
			// _toolbarIL
			// 
			this._toolbarIL.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("_toolbarIL.ImageStream")));
			this._toolbarIL.TransparentColor = System.Drawing.Color.Transparent;
			this._toolbarIL.Images.SetKeyName(0, "TopArrow.png");
			this._toolbarIL.Images.SetKeyName(1, "UpArrow.png");
			this._toolbarIL.Images.SetKeyName(2, "DownArrow.png");
			this._toolbarIL.Images.SetKeyName(3, "BottomArrow.png");
			// 
			// _extCheckedListBox
			// 
			this._extCheckedListBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this._extCheckedListBox.FormattingEnabled = true;
			this._extCheckedListBox.Location = new System.Drawing.Point(16, 15);
			this._extCheckedListBox.Name = "_extCheckedListBox";
			this._extCheckedListBox.Size = new System.Drawing.Size(253, 409);
			this._extCheckedListBox.TabIndex = 11;
			this._extCheckedListBox.ItemCheck += new ItemCheckEventHandler(OnExtCheckedListItemCheck);
			// 
			// _toolStrip
			// 
			this._toolStrip.BackColor = System.Drawing.Color.White;
			this._toolStrip.Dock = System.Windows.Forms.DockStyle.None;
			this._toolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this._toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this._topToolStripButton,
            this._toolStripSeparator1,
            this._upToolStripButton,
            this._toolStripSeparator2,
            this._downToolStripButton,
            this._toolStripSeparator3,
            this._bottomToolStripButton,
            this._toolStripSeparator4,
            this._selectallToolStripButton,
            this._toolStripSeparator5,
            this._clearallToolStripButton});
			this._toolStrip.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.VerticalStackWithOverflow;
			this._toolStrip.Location = new System.Drawing.Point(281, 15);
			this._toolStrip.Margin = new System.Windows.Forms.Padding(2);
			this._toolStrip.Name = "_toolStrip";
			this._toolStrip.Padding = new System.Windows.Forms.Padding(2);
			this._toolStrip.Size = new System.Drawing.Size(32, 204);
			this._toolStrip.Stretch = true;
			this._toolStrip.TabIndex = 14;
			this._toolStrip.Text = "toolStrip1";
			// 
			// _topToolStripButton
			// 
			this._topToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this._topToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("_topToolStripButton.Image")));
			this._topToolStripButton.ImageTransparentColor = System.Drawing.Color.Transparent;
			this._topToolStripButton.Margin = new System.Windows.Forms.Padding(2);
			this._topToolStripButton.Name = "_topToolStripButton";
			this._topToolStripButton.Padding = new System.Windows.Forms.Padding(2);
			this._topToolStripButton.Size = new System.Drawing.Size(23, 24);
			this._topToolStripButton.Text = "toolStripButton1";
			this._topToolStripButton.Click += new System.EventHandler(this.OnTopFieldItem);
			// 
			// _toolStripSeparator1
			// 
			this._toolStripSeparator1.Name = "_toolStripSeparator1";
			this._toolStripSeparator1.Size = new System.Drawing.Size(27, 6);
			// 
			// _upToolStripButton
			// 
			this._upToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this._upToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("_upToolStripButton.Image")));
			this._upToolStripButton.ImageTransparentColor = System.Drawing.Color.Transparent;
			this._upToolStripButton.Margin = new System.Windows.Forms.Padding(2);
			this._upToolStripButton.Name = "_upToolStripButton";
			this._upToolStripButton.Padding = new System.Windows.Forms.Padding(2);
			this._upToolStripButton.Size = new System.Drawing.Size(23, 24);
			this._upToolStripButton.Text = "toolStripButton2";
			this._upToolStripButton.Click += new System.EventHandler(this.OnUpFieldItem);
			// 
			// _toolStripSeparator2
			// 
			this._toolStripSeparator2.Name = "_toolStripSeparator2";
			this._toolStripSeparator2.Size = new System.Drawing.Size(27, 6);
			// 
			// _downToolStripButton
			// 
			this._downToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this._downToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("_downToolStripButton.Image")));
			this._downToolStripButton.ImageTransparentColor = System.Drawing.Color.Transparent;
			this._downToolStripButton.Margin = new System.Windows.Forms.Padding(2);
			this._downToolStripButton.Name = "_downToolStripButton";
			this._downToolStripButton.Padding = new System.Windows.Forms.Padding(2);
			this._downToolStripButton.Size = new System.Drawing.Size(23, 24);
			this._downToolStripButton.Text = "toolStripButton3";
			this._downToolStripButton.Click += new System.EventHandler(this.OnDownFieldItem);
			// 
			// _toolStripSeparator3
			// 
			this._toolStripSeparator3.Name = "_toolStripSeparator3";
			this._toolStripSeparator3.Size = new System.Drawing.Size(27, 6);
			// 
			// _bottomToolStripButton
			// 
			this._bottomToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this._bottomToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("_bottomToolStripButton.Image")));
			this._bottomToolStripButton.ImageTransparentColor = System.Drawing.Color.Transparent;
			this._bottomToolStripButton.Margin = new System.Windows.Forms.Padding(2);
			this._bottomToolStripButton.Name = "_bottomToolStripButton";
			this._bottomToolStripButton.Padding = new System.Windows.Forms.Padding(2);
			this._bottomToolStripButton.Size = new System.Drawing.Size(23, 24);
			this._bottomToolStripButton.Text = "toolStripButton4";
			this._bottomToolStripButton.Click += new System.EventHandler(this.OnBottomFieldItem);
			// 
			// _toolStripSeparator4
			// 
			this._toolStripSeparator4.Name = "_toolStripSeparator4";
			this._toolStripSeparator4.Size = new System.Drawing.Size(27, 6);
			// 
			// _selectallToolStripButton
			// 
			this._selectallToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this._selectallToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("_selectallToolStripButton.Image")));
			this._selectallToolStripButton.ImageTransparentColor = System.Drawing.Color.Transparent;
			this._selectallToolStripButton.Margin = new System.Windows.Forms.Padding(2);
			this._selectallToolStripButton.Name = "_selectallToolStripButton";
			this._selectallToolStripButton.Padding = new System.Windows.Forms.Padding(2);
			this._selectallToolStripButton.Size = new System.Drawing.Size(23, 24);
			this._selectallToolStripButton.Text = "button1";
			this._selectallToolStripButton.Click += new System.EventHandler(this.OnSelectAllItems);
			// 
			// _toolStripSeparator5
			// 
			this._toolStripSeparator5.Name = "_toolStripSeparator5";
			this._toolStripSeparator5.Size = new System.Drawing.Size(27, 6);
			// 
			// _clearallToolStripButton
			// 
			this._clearallToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this._clearallToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("_clearallToolStripButton.Image")));
			this._clearallToolStripButton.ImageTransparentColor = System.Drawing.Color.Transparent;
			this._clearallToolStripButton.Margin = new System.Windows.Forms.Padding(2);
			this._clearallToolStripButton.Name = "_clearallToolStripButton";
			this._clearallToolStripButton.Padding = new System.Windows.Forms.Padding(2);
			this._clearallToolStripButton.Size = new System.Drawing.Size(23, 24);
			this._clearallToolStripButton.Text = "button2";
			this._clearallToolStripButton.Click += new System.EventHandler(this.OnClearAllItems);
			// 
			// FieldChooserForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(152)))), ((int)(((byte)(180)))), ((int)(((byte)(194)))));
			this.CancelButton = this._cancelButton;
			this.ClientSize = new System.Drawing.Size(326, 477);
			this.Controls.Add(this._toolStrip);
			this.Controls.Add(this._extCheckedListBox);
			this.Controls.Add(this._resetButton);
			this.Controls.Add(this._cancelButton);
			this.Controls.Add(this._okButton);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MaximumSize = new System.Drawing.Size(342, 812);
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(342, 512);
			this.Name = "FieldChooserForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Tag = "field_chooser";
			this.Text = "Choose Fields";
			this.Load += new System.EventHandler(this.OnLoad);
			this.KeyDown += new KeyEventHandler(this.OnFieldChooserFormKeyDown);
			this._toolStrip.ResumeLayout(false);
			this._toolStrip.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
