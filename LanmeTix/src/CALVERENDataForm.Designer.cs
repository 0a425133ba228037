using System.Windows.Forms;

namespace LanmeTix
{
    public partial class CALVERENDataForm
    {
        private System.Windows.Forms.ToolStripMenuItem saveAsMenuItem;

        /// <summary>
        /// Creates the window's controls and wires them to the form's handlers. The captions are
        /// set on Load by ApplyLanguageTexts.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.mainToolStrip = new System.Windows.Forms.ToolStrip();
            this.columnChooserButton = new System.Windows.Forms.ToolStripButton();
            this.firstToolSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.FilterColumnComboBox = new System.Windows.Forms.ToolStripComboBox();
            this.FilterTextBox = new System.Windows.Forms.ToolStripTextBox();
            this.filterButton2 = new System.Windows.Forms.ToolStripButton();
            this.secondToolSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.fieldsButton = new System.Windows.Forms.ToolStripButton();
            this.filterButton = new System.Windows.Forms.ToolStripButton();
            this.SelectionDropDown = new System.Windows.Forms.ToolStripDropDownButton();
            this.exportMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.referenceMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveAsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fileSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.importMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ReferenceDropDown = new System.Windows.Forms.ToolStripDropDownButton();
            this.dataGrid = new System.Windows.Forms.DataGridView();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.firstStatusButton = new System.Windows.Forms.ToolStripButton();
            this.referenceButton = new System.Windows.Forms.ToolStripButton();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.mainToolStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).BeginInit();
            this.statusStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainToolStrip
            // 
            this.mainToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.columnChooserButton,
            this.firstToolSeparator,
            this.FilterColumnComboBox,
            this.FilterTextBox,
            this.filterButton2,
            this.secondToolSeparator,
            this.fieldsButton,
            this.filterButton,
            this.SelectionDropDown,
            this.ReferenceDropDown});
            this.mainToolStrip.Name = "mainToolStrip";
            this.mainToolStrip.MouseEnter += new System.EventHandler(this.OnFormFocusRequested);
            // 
            // columnChooserButton: reloads the logs with the quick filter
            // 
            this.columnChooserButton.Name = "columnChooserButton";
            this.columnChooserButton.Text = "Refresh";
            this.columnChooserButton.Click += new System.EventHandler(this.OnRefreshRequested);
            // 
            // FilterColumnComboBox
            // 
            this.FilterColumnComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.FilterColumnComboBox.Name = "FilterColumnComboBox";
            this.FilterColumnComboBox.SelectedIndexChanged += new System.EventHandler(this.OnFilterColumnChanged);
            // 
            // FilterTextBox
            // 
            this.FilterTextBox.Name = "FilterTextBox";
            // A minimum width on the box itself: Mono lays a ToolStripTextBox out with no width.
            this.FilterTextBox.TextBox.MinimumSize = new System.Drawing.Size(120, 0);
            this.FilterTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnKeyPressEnter);
            this.FilterTextBox.TextChanged += new System.EventHandler(this.OnFilterTextChanged);
            // 
            // filterButton2: resets the quick filter
            // 
            this.filterButton2.Name = "filterButton2";
            this.filterButton2.Text = "Reset";
            this.filterButton2.Click += new System.EventHandler(this.OnResetFilter);
            // 
            // fieldsButton
            // 
            this.fieldsButton.Name = "fieldsButton";
            this.fieldsButton.Text = "Fields";
            this.fieldsButton.Click += new System.EventHandler(this.OnFieldChooserClick);
            // 
            // filterButton
            // 
            this.filterButton.Name = "filterButton";
            this.filterButton.Text = "Filter";
            this.filterButton.Click += new System.EventHandler(this.OnDataFilterClick);
            // 
            // SelectionDropDown
            // 
            this.SelectionDropDown.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.exportMenuItem,
            this.referenceMenuItem,
            this.saveAsMenuItem,
            this.fileSeparator,
            this.importMenuItem});
            this.SelectionDropDown.Name = "SelectionDropDown";
            this.SelectionDropDown.Text = "Selection";
            // 
            // exportMenuItem
            // 
            this.exportMenuItem.Name = "exportMenuItem";
            this.exportMenuItem.Text = "Export";
            this.exportMenuItem.Click += new System.EventHandler(this.SaveDataFile);
            // 
            // referenceMenuItem
            // 
            this.referenceMenuItem.Name = "referenceMenuItem";
            this.referenceMenuItem.Text = "Export list";
            this.referenceMenuItem.Click += new System.EventHandler(this.SaveDataFileWithRowLimit);
            // 
            // saveAsMenuItem: the export with the choice of format
            // 
            this.saveAsMenuItem.Name = "saveAsMenuItem";
            this.saveAsMenuItem.Text = "Save as...";
            this.saveAsMenuItem.Click += new System.EventHandler(this.SaveDataFileAs);
            // 
            // importMenuItem: the DRAW item
            // 
            this.importMenuItem.Name = "importMenuItem";
            this.importMenuItem.Text = "Draw";
            this.importMenuItem.Click += new System.EventHandler(this.SaveKmlFile);
            // 
            // ReferenceDropDown: its drop-down, the reference control, is set in the constructor
            // 
            this.ReferenceDropDown.Name = "ReferenceDropDown";
            this.ReferenceDropDown.Text = "Reference";
            this.ReferenceDropDown.DropDownOpened += new System.EventHandler(this.OnFocusReferenceControl);
            this.ReferenceDropDown.DropDownClosed += new System.EventHandler(this.OnFormFocusRefresh);
            // 
            // dataGrid
            // 
            this.dataGrid.AllowUserToAddRows = false;
            this.dataGrid.AllowUserToDeleteRows = false;
            this.dataGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGrid.Name = "dataGrid";
            this.dataGrid.ReadOnly = true;
            this.dataGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGrid.SelectionChanged += new System.EventHandler(this.OnGridSelectionChanged);
            this.dataGrid.SelectionChanged += new System.EventHandler(this.UpdateSelectionCaptions);
            this.dataGrid.Scroll += new System.Windows.Forms.ScrollEventHandler(this.OnGridScroll);
            this.dataGrid.RowStateChanged += new System.Windows.Forms.DataGridViewRowStateChangedEventHandler(this.OnRowStateChanged);
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.firstStatusButton,
            this.referenceButton});
            this.statusStrip.Name = "statusStrip";
            // 
            // firstStatusButton
            // 
            this.firstStatusButton.Name = "firstStatusButton";
            this.firstStatusButton.Text = "Options";
            this.firstStatusButton.Click += new System.EventHandler(this.OnOptionsClick);
            // 
            // referenceButton
            // 
            this.referenceButton.Name = "referenceButton";
            this.referenceButton.Text = "KML options";
            this.referenceButton.Click += new System.EventHandler(this.OnKmlOptionsClick);
            // 
            // CALVERENDataForm
            // 
            this.ClientSize = new System.Drawing.Size(1200, 600);
            this.Controls.Add(this.dataGrid);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.mainToolStrip);
            this.KeyPreview = true;
            this.Name = "CALVERENDataForm";
            this.Tag = "LanmeTix";
            this.Text = "LanmeTix";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnFormKeyDownShortcut);
            this.Load += new System.EventHandler(this.ApplyLanguageTexts);
            this.Load += new System.EventHandler(this.ClearData);
            this.Load += new System.EventHandler(this.StartWatchdog);
            this.mainToolStrip.ResumeLayout(false);
            this.mainToolStrip.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).EndInit();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
