/*
 * Builds a Windows Forms data viewer whose grid is fed by four background jobs (populate,
 * reference, filter, export), each paired with a request event and a done event. The constructor
 * builds the controls, creates every event pair unsignaled, and binds the completion delegates: a
 * finished population leads to ApplyGridFilter, a finished reference pass leads to
 * RefreshGridAfterReference, and a finished filter job leads to OpenExportedFile. The field
 * chooser, filter and options dialogs all report back through ClearData. The reference picker runs
 * as a custom control inside a toolbar drop-down. Dispose signals the export request event before
 * releasing components.
 */
using System;
using System.ComponentModel;
using System.Threading;
using System.Windows.Forms;
using EmbeddedResources;
using GartaLor.ExceptionLog;

namespace LanmeTix
{
    public partial class CALVERENDataForm : Form
    {
        #region Member Variables

        // KML XML namespaces
        private const string kmlNamespace = "http://www.opengis.net/kml/2.2";
        private const string gxNamespace = "http://www.google.com/kml/ext/2.2";
        private const string kmlNamespaceAlt = "http://www.opengis.net/kml/2.2";
        private const string atomNamespace = "http://www.w3.org/2005/Atom";

        // General data
        private IContainer components = null;
        private ToolStrip mainToolStrip;
        private ToolStripButton columnChooserButton;
        private DataGridView dataGrid;
        private StatusStrip statusStrip;
        private ToolStripButton filterButton2;
        private OpenFileDialog openFileDialog;
        private SaveFileDialog saveFileDialog;
        private ToolStripDropDownButton SelectionDropDown;
        private ToolStripMenuItem exportMenuItem;
        private ToolStripMenuItem importMenuItem;
        /// <summary>
        /// ReferenceDropDown is the toolbar button; referenceDropDown, differing only in case, is
        /// the popup the constructor attaches to it as its DropDown.
        /// </summary>
        private ToolStripDropDownButton ReferenceDropDown;
        private ToolStripMenuItem referenceMenuItem;
        private ToolStripSeparator fileSeparator;
        private ToolStripButton fieldsButton;
        private ToolStripButton filterButton;
        private ToolStripSeparator secondToolSeparator;
        private ToolStripSeparator firstToolSeparator;
        private ToolStripComboBox FilterColumnComboBox;
        private ToolStripTextBox FilterTextBox;
        private ToolStripButton firstStatusButton;
        private ToolStripButton referenceButton;

        /// <summary>
        /// FilterText and FilterColumn start as empty strings rather than null once the constructor
        /// body runs.
        /// </summary>
        private string FilterText;
        private string FilterColumn;
        private int SavedHorizontalScroll;
        private bool IgnoreNextScroll;
        /// <summary>
        /// These helper dialogs are each created once in the constructor and reused for the form's
        /// lifetime rather than rebuilt per use.
        /// </summary>
        private FieldChooserForm.FieldChooserForm fieldChooser;
        private DataFilterForm.DataFilterForm dataFilter;
        private OptionsForm.OptionsForm optionsDialog;
        private PleaseWaitForm.PleaseWaitForm waitForm;
        /// <summary>
        /// ReferenceInput is wrapped by referenceHost, which is the single item placed in
        /// referenceDropDown.
        /// </summary>
        private ReferenceControl.ReferenceControl ReferenceInput;
        private ToolStripControlHost referenceHost;
        private ToolStripDropDown referenceDropDown;
        private string SelectedReference;
        // The serial number of each unit label the grid shows (e.g. "12-345" for ABC12345.log);
        // a unit's log file is named by the serial itself.
        private System.Collections.Generic.Dictionary<string, string> unitSerials = new System.Collections.Generic.Dictionary<string, string>();

        // Filter Thread related
        private Thread filterThread;
        /// <summary>
        /// Both filter events start unsignaled; ManualResetEvent stays signaled after Set until
        /// Reset, so one Set releases every waiter.
        /// </summary>
        private ManualResetEvent filterRequestEvent;
        private ManualResetEvent filterDoneEvent;
        /// <summary>
        /// Although grouped with the filter job and typed FilterThreadFinished, this delegate is
        /// bound to OpenExportedFile in the constructor.
        /// </summary>
        public FilterThreadFinished mExportThreadFinished;

        // Populate Thread related
        private Thread populateThread;
        /// <summary>
        /// Created unsignaled in the constructor, like every other request/done pair here.
        /// </summary>
        private ManualResetEvent populateRequestEvent;
        private ManualResetEvent populateDoneEvent;
        /// <summary>
        /// Bound to ApplyGridFilter, so invoking it after a population pass moves straight into
        /// filtering the grid.
        /// </summary>
        public PopulateThreadFinished mPopulateThreadFinished;

        // Reference Thread related
        private Thread referenceThread;
        private ManualResetEvent referenceRequestEvent;
        private ManualResetEvent referenceDoneEvent;
        /// <summary>
        /// Bound to RefreshGridAfterReference, so invoking it redraws the grid once reference work
        /// ends.
        /// </summary>
        public ReferenceThreadFinished mReferenceThreadFinished;

        // Export Thread related
        private Thread exportThread;
        /// <summary>
        /// Only job with no completion delegate; exportRequestEvent is also the event Dispose sets
        /// when the form closes.
        /// </summary>
        private ManualResetEvent exportRequestEvent;
        private ManualResetEvent exportDoneEvent;
        /// <summary>
        /// Empty string until an export target is chosen; set empty in the constructor.
        /// </summary>
        private string outputPath;
        private bool isLoading;
        /// <summary>
        /// Copied directly from the constructor's IsBlackbird argument.
        /// </summary>
        private bool isBlackbird;

        // string resources
        private string SerialNumberColumn = StringTable.GetString(2987);
        private string localizedText02 = StringTable.GetString(3014);
        private string ReferenceColumn = StringTable.GetString(3027);
        private string firstDateColumn = StringTable.GetString(3054);
        private string localTimeColumn = StringTable.GetString(3063);
        private string localizedText06 = StringTable.GetString(3072);
        private string localizedText07 = StringTable.GetString(3087);
        private string localizedText08 = StringTable.GetString(3110);
        private string localizedText09 = StringTable.GetString(3145);
        private string localizedText10 = StringTable.GetString(3174);
        private string localizedText11 = StringTable.GetString(3201);
        private string localizedText12 = StringTable.GetString(3214);
        private string localizedText13 = StringTable.GetString(3229);
        private string localizedText14 = StringTable.GetString(3250);
        private string localizedText15 = StringTable.GetString(3269);
        private string localizedText16 = StringTable.GetString(3294);
        private string localizedText17 = StringTable.GetString(3329);
        private string localizedText18 = StringTable.GetString(3356);
        private string localizedText19 = StringTable.GetString(3379);
        private string localizedText20 = StringTable.GetString(3412);
        private string localizedText21 = StringTable.GetString(3425);
        private string localizedText22 = StringTable.GetString(3456);
        private string localizedText23 = StringTable.GetString(3467);
        private string localizedText24 = StringTable.GetString(3482);
        private string localizedText25 = StringTable.GetString(3499);
        private string localizedText26 = StringTable.GetString(3516);
        private string localizedText27 = StringTable.GetString(3543);
        private string localizedText28 = StringTable.GetString(3586);
        private string localizedText29 = StringTable.GetString(3595);
        private string localizedText30 = StringTable.GetString(3616);
        private string localizedText31 = StringTable.GetString(3649);
        private string localizedText32 = StringTable.GetString(3666);
        private string localizedText33 = StringTable.GetString(3683);
        private string localizedText34 = StringTable.GetString(3704);
        private string localizedText35 = StringTable.GetString(3727);
        private string localizedText36 = StringTable.GetString(3762);
        private string localizedText37 = StringTable.GetString(3793);
        private string localizedText38 = StringTable.GetString(3810);
        private string localizedText39 = StringTable.GetString(3833);
        private string localizedText40 = StringTable.GetString(3860);
        private string localizedText41 = StringTable.GetString(3891);
        private string localizedText42 = StringTable.GetString(3914);
        private string localizedText43 = StringTable.GetString(3939);
        private string localizedText44 = StringTable.GetString(3966);
        private string secondDateColumn = StringTable.GetString(3989);
        private string localizedText46 = StringTable.GetString(4006);
        private string localizedText47 = StringTable.GetString(4013);
        private string altitudeColumn = StringTable.GetString(4052);
        private string localizedText49 = StringTable.GetString(4069);
        private string localizedText50 = StringTable.GetString(4080);
        private string localizedText51 = StringTable.GetString(4099);
        private string localizedText52 = StringTable.GetString(4114);
        private string localizedText53 = StringTable.GetString(4137);
        private string indexColumn = StringTable.GetString(4152);
        private string localizedText55 = StringTable.GetString(4193);
        private string latitudeColumn = StringTable.GetString(4222);
        private string localizedText57 = StringTable.GetString(4239);
        private string localizedText58 = StringTable.GetString(4258);

        #endregion Member Variables

        #region Constructors and Destructors

        /// <summary>
        /// Main form constructor.
        /// </summary>
        public CALVERENDataForm(bool IsBlackbird)
        {
            // Any failure below is logged and swallowed, so the form is still returned, with every
            // field after the failing step left null.
            try
            {
                // Set before InitializeComponent so any handler fired during control setup sees
                // the form as not loading.
                isLoading = false;

                // Must run first: later steps touch ReferenceDropDown, which nothing in this
                // constructor assigns before use.
                InitializeComponent();

                // Populate
                populateRequestEvent = new ManualResetEvent(false);
                populateDoneEvent = new ManualResetEvent(false);
                // Delegates are stored in public fields so a completed job can be routed to its
                // follow-up method on this form.
                mPopulateThreadFinished = new PopulateThreadFinished(ApplyGridFilter);

                // Reference Thread related
                referenceRequestEvent = new ManualResetEvent(false);
                referenceDoneEvent = new ManualResetEvent(false);
                mReferenceThreadFinished = new ReferenceThreadFinished(RefreshGridAfterReference);

                // Filter Thread related
                filterRequestEvent = new ManualResetEvent(false);
                filterDoneEvent = new ManualResetEvent(false);
                mExportThreadFinished = new FilterThreadFinished(OpenExportedFile);

                // Export Thread related
                exportRequestEvent = new ManualResetEvent(false);
                exportDoneEvent = new ManualResetEvent(false);

                // Field chooser form
                fieldChooser = new FieldChooserForm.FieldChooserForm();
                // Changing the chosen fields calls ClearData, the same handler the filter and
                // options dialogs use, so all three settings changes reset the displayed data.
                fieldChooser.SetFieldEvent(new LanmeTix.Event.FieldEventHandler(ClearData));

                // Filter form
                dataFilter = new DataFilterForm.DataFilterForm();
                dataFilter.SetFilterEvent(new LanmeTix.Event.FilterEventHandler(ClearData));

                // Options form
                optionsDialog = new OptionsForm.OptionsForm();
                optionsDialog.SetDisplayEvent(new LanmeTix.Event.DisplayEventHandler(ClearData));

                // Please Wait form
                waitForm = new PleaseWaitForm.PleaseWaitForm();

                // These strings start empty rather than null.
                outputPath = string.Empty;
                SelectedReference = string.Empty;
                FilterText = string.Empty;
                FilterColumn = string.Empty;

                ReferenceInput = new ReferenceControl.ReferenceControl();
                // The custom control cannot sit in a ToolStripDropDown directly, so it is wrapped
                // in a ToolStripControlHost first.
                referenceHost = new ToolStripControlHost(ReferenceInput);
                referenceDropDown = new ToolStripDropDown();
                // OnReferenceSelected receives the picker's selection events.
                ReferenceInput.SetReferenceEvent(new LanmeTix.Event.ReferenceEventHandler(OnReferenceSelected));
                referenceDropDown.Items.Add(referenceHost);
                // Attaching the popup here makes clicking the toolbar button open the hosted
                // ReferenceInput.
                this.ReferenceDropDown.DropDown = referenceDropDown;

                // Both branches just store the argument, so isBlackbird always equals IsBlackbird
                // after a successful run.
                if (IsBlackbird)
                {
                    isBlackbird = true;
                }
                else
                {
                    isBlackbird = false;
                }
            }
            catch (Exception e)
            {
                // Logged with a message from the string table; the exception is not rethrown, so
                // callers cannot tell construction failed.
                ExceptionLog.Instance.Write(StringTable.GetString(18945), e);
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // disposing is false on the finalizer path, where managed objects such as the event
            // and components are left alone.
            if (disposing)
            {
                // Ends the log-folder watchdog with the window.
                if (exportRequestEvent != null)
                {
                    // Null-checked because a constructor that failed early leaves this event
                    // unset.
                    exportRequestEvent.Set();
                }
                if (components != null)
                {
                    // components holds container-owned designer items; it is null when none were
                    // registered.
                    components.Dispose();
                }
            }
            // Runs in both paths so the Form base releases its window handle and own resources.
            base.Dispose(disposing);
        }

        #endregion Constructors and Destructors
    }
}
