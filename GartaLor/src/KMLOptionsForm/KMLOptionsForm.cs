#pragma warning disable 1591

namespace GartaLor.KMLOptionsForm
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using GartaLor.ExceptionLog;

    public partial class KMLOptionsForm : System.Windows.Forms.Form
    {
        #region Private Fields

        /// <summary>
        /// Container for components owned by the form; Dispose only disposes it when it is
        /// non-null, so the form stays valid if it is never assigned.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The cancel and save buttons are the dialog's two command buttons; the field names alone
        /// don't show which DialogResult each sets or what happens to edited values.
        /// </summary>
        private System.Windows.Forms.Button KMLOptionsFormCancelButton_Button;
        private System.Windows.Forms.Button KMLOptionsFormSave_Button;
        /// <summary>
        /// A single ToolTip component can serve hover text for any number of controls on the form.
        /// </summary>
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.TabPage tabPageAppearance;
        private System.Windows.Forms.GroupBox groupBox3;
        /// <summary>
        /// The two interpolation radio buttons share one parent group box, so Windows Forms lets
        /// only one of them be checked at a time.
        /// </summary>
        private System.Windows.Forms.RadioButton radioButtonInterpolationTypeSpline;
        private System.Windows.Forms.RadioButton radioButtonInterpolationTypeLinear;
        private System.Windows.Forms.GroupBox groupBox4;
        /// <summary>
        /// TrackBar values are integers clamped to the control's Minimum and Maximum, so any code
        /// reading it gets a whole number within that range.
        /// </summary>
        private System.Windows.Forms.TrackBar trackBarQuantitySplinePoints;
        private System.Windows.Forms.TabPage tabPageSelectMap;
        private System.Windows.Forms.TabPage tabPageAdvancedFeatures;
        private System.Windows.Forms.CheckBox checkBoxExportBlockSize;
        private System.Windows.Forms.CheckBox checkBoxExportExtendedLineStrings;
        private System.Windows.Forms.CheckBox checkBoxExportHiddenEntitiesAndFeatures;
        private System.Windows.Forms.CheckBox checkBoxExportIconsAsHyperlinks;
        private System.Windows.Forms.CheckBox checkBoxExportHistoryTail;
        private System.Windows.Forms.CheckBox checkBoxExportEntityTitlesAsNames;
        private System.Windows.Forms.CheckBox checkBoxExportGPSProjectionAtDexEvent;
        private System.Windows.Forms.CheckBox checkBoxExportSplineAltitude;
        private System.Windows.Forms.CheckBox checkBoxExportSplinePoints;
        private System.Windows.Forms.CheckBox checkBoxExportSequenceNumbers;
        /// <summary>
        /// The tab control's pages hold the appearance, map selection, advanced feature and label
        /// settings declared below.
        /// </summary>
        private System.Windows.Forms.TabControl tabControlKMLOptionsFormOfksAndPushpins;
        private System.Windows.Forms.CheckBox checkBoxDefaultAdvancedFeatures;
        private System.Windows.Forms.CheckBox checkBoxKmlExportUTMAlt;
        /// <summary>
        /// A radio button with no sibling radio button in the same container can be checked but not
        /// unchecked by clicking it again.
        /// </summary>
        private System.Windows.Forms.RadioButton radioButtonKmlIfNotInherited;
        private System.Windows.Forms.GroupBox groupBox10;
        private System.Windows.Forms.GroupBox groupBoxKmlPlatformWaypointSelectionColorOfProniFileName;
        private System.Windows.Forms.Label LabelKmlPlatformWaypointSelectionColorProni;
        private System.Windows.Forms.Label labelKmlPlatformWaypointSelectionColorNoProni;
        /// <summary>
        /// This track bar and the labels beside it share a group box; nothing in this declaration
        /// links the slider value to the label text.
        /// </summary>
        private System.Windows.Forms.TrackBar trackBarKmlPlatformWaypointSelectionColorTrackbar;
        private System.Windows.Forms.GroupBox groupBoxKmlUVTargetModelAssociationColorOfPlaneName;
        private System.Windows.Forms.Label LabelKmlUVTargetModelAssociationColorOfPlaneName;
        private System.Windows.Forms.GroupBox groupBoxKmlPlatformWaypointSelectionColorOfTargetName;
        private System.Windows.Forms.Label LabelKmlPlatformWaypointSelectionColorTarget;
        private System.Windows.Forms.TrackBar trackBarKmlPlatformWaypointSelectionColorTarget;
        private System.Windows.Forms.TabPage tabPageLabels;
        private System.Windows.Forms.GroupBox groupBox1212;
        private System.Windows.Forms.Label labelKmlRingLabelColor;
        private System.Windows.Forms.TrackBar trackBarKmlRingLabelTransparency;
        private System.Windows.Forms.CheckBox checkBoxEncloseDefaultName;
        private System.Windows.Forms.GroupBox groupBox18;
        private System.Windows.Forms.Label labelDefaultLabelColorShown;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label labelDefaultLabelColorHidden;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.Label labelKmlSpectrumColorLabels;
        private System.Windows.Forms.GroupBox groupBox13;
        private System.Windows.Forms.Label labelPreferredLabelColor;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Label labelPushpinColor;
        /// <summary>
        /// Name kept as it stands; its role comes only from the code that handles it.
        /// </summary>
        private System.Windows.Forms.TrackBar trackBar1212212212;
        /// <summary>
        /// Each ColorDialog is a separate instance, so each one remembers its own last chosen color
        /// between openings.
        /// </summary>
        private System.Windows.Forms.ColorDialog colorDialog21;
        private System.Windows.Forms.ColorDialog colorDialog22;
        private System.Windows.Forms.ColorDialog colorDialog17;
        private System.Windows.Forms.ColorDialog colorDialog18;
        private System.Windows.Forms.ColorDialog colorDialog20;
        private System.Windows.Forms.TabPage tabPage6;
        private System.Windows.Forms.GroupBox groupBox10112;
        private System.Windows.Forms.Label labelKmlTrackSelectors;
        private System.Windows.Forms.Label labelKmlSelectedTrackSelectors;
        private System.Windows.Forms.Label labelKmlUnselectedTrackSelectors;
        private System.Windows.Forms.GroupBox groupBoxKmlUVTargetModelAssociationColor;
        private System.Windows.Forms.RadioButton radioButtonKmlTrackSelectorColorCheckedByPlane;
        private System.Windows.Forms.RadioButton radioButtonKmlTrackSelectorColorCheckedByTarget;
        /// <summary>
        /// These three color dialogs sit with the track selector labels; which button opens which
        /// dialog is not fixed by these fields.
        /// </summary>
        private System.Windows.Forms.ColorDialog colorDialog23;
        private System.Windows.Forms.ColorDialog colorDialog24;
        private System.Windows.Forms.ColorDialog colorDialog25;
        /// <summary>
        /// A PictureBox only displays the image assigned to it and does not scale it unless
        /// SizeMode is set.
        /// </summary>
        private System.Windows.Forms.PictureBox pictureBoxArchitecture;
        private System.Windows.Forms.TabControl tabControl4;
        private System.Windows.Forms.TabPage tabPage13;
        private System.Windows.Forms.TabPage tabPage14;
        /// <summary>
        /// The combo box keeps its items and current selection independently of the picture box
        /// above.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBoxDataArchitechture;
        /// <summary>
        /// The show check boxes that follow are independent toggles; checking one does not change
        /// the others.
        /// </summary>
        private System.Windows.Forms.CheckBox checkBoxShowSelectedTrackPalette;
        private System.Windows.Forms.CheckBox checkBoxShowTargetAltitudeHistoryMenuButton;
        private System.Windows.Forms.CheckBox checkBoxShowTrackSelectionMenuButton;
        private System.Windows.Forms.CheckBox checkBoxShowTrackLinesMenuButton;
        private System.Windows.Forms.CheckBox checkBoxShowHideMapObjectsMenuButton;
        private System.Windows.Forms.CheckBox checkBoxShowMapLabelsSetupMenu;
        private System.Windows.Forms.CheckBox checkBoxShowExportSubMenus;
        private System.Windows.Forms.CheckBox checkBoxShowColorMapLineRulerMenuButtonms;
        private System.Windows.Forms.CheckBox checkBoxShowAltitudeLayersMenuButton;
        private System.Windows.Forms.CheckBox checkBoxShowMapOptionsMenuButton;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.CheckBox checkBoxShowUVPerspectiveMenu;
        private System.Windows.Forms.CheckBox checkBoxShowPlanPerspectiveMenu;
        private System.Windows.Forms.CheckBox checkBoxShowVisualSensorsMenu;
        private System.Windows.Forms.CheckBox checkBoxShowGeoRectMarkupMenuButton;
        private System.Windows.Forms.CheckBox checkBoxShowExportKMLMenuButton;
        private System.Windows.Forms.CheckBox checkBoxShowVideoPlayerMenuButton;
        private System.Windows.Forms.CheckBox checkBoxShowSettingsMenuButton;
        private System.Windows.Forms.CheckBox checkBoxShowRedrawMapMenuButton;
        private System.Windows.Forms.CheckBox checkBoxShowTraceRewindMenuButton;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.CheckBox checkBoxShowMessagesButton;
        private System.Windows.Forms.CheckBox checkBoxShowPublishMessageButtons;
        private System.Windows.Forms.CheckBox checkBoxShowLockViewNorthMenuButton;
        private System.Windows.Forms.CheckBox checkBoxShowLockPunitiveMenuButton;
        private System.Windows.Forms.CheckBox checkBoxShowLockFileDateMenuButton;
        private System.Windows.Forms.CheckBox checkBoxShowQueryCenterMenuButton;
        private System.Windows.Forms.CheckBox checkBoxShowUVFMVTestMode;
        private System.Windows.Forms.CheckBox checkBoxShowKMLAdvancedMenuButton;
        private System.Windows.Forms.GroupBox groupBox613;
        /// <summary>
        /// A combo box can report a selected index of -1 when nothing is chosen, so readers of this
        /// control must handle that case.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBoxMapStartLocation;
        private System.Windows.Forms.GroupBox groupBox73;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label labelMapNameOpacity;
        /// <summary>
        /// Map name opacity is held as a track bar integer, and the label next to it is a separate
        /// control.
        /// </summary>
        private System.Windows.Forms.TrackBar trackBarMapNameOpacity;
        private System.Windows.Forms.CheckBox checkBoxDefaultShowMapName;
        private System.Windows.Forms.CheckBox checkBoxStartMapOnceTimerComplete;
        /// <summary>
        /// Each of these buttons pairs with one label or color setting; their Click handlers decide
        /// which color dialog they open.
        /// </summary>
        private System.Windows.Forms.Button buttonRingLabelColor;
        private System.Windows.Forms.Button buttonDefaultLabelColorShown;
        private System.Windows.Forms.Button buttonDefaultLabelColor;
        private System.Windows.Forms.Button buttonDefaultSpectrumColorLabels;
        private System.Windows.Forms.Button buttonPreferredLabelColor;
        private System.Windows.Forms.Button buttonDefaultImageEntityPushpinColor;
        private System.Windows.Forms.Button buttonKmlSelectedUVSelector;
        private System.Windows.Forms.Button buttonKmlUnselectedUVSelector;
        #endregion Private Fields

        #region Protected Methods

        /// <summary>
        /// Standard Windows Forms dispose pattern: disposing is true when called through Dispose()
        /// and false when called from a finalizer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Managed objects are touched only on the disposing path, because during finalization
            // they may already have been collected.
            if (disposing)
            {
                // The null check keeps Dispose from throwing when no container was ever created.
                if (this.components != null)
                {
                    // Disposing the container disposes every component that was added to it,
                    // releasing their resources in one call.
                    this.components.Dispose();
                }
            }
            // Must run on both paths so Form can destroy its window handle and dispose the child
            // controls in its Controls collection; skipping it would leak native handles.
            base.Dispose(disposing);
        }
        #endregion Protected Methods
    }
}
#pragma warning restore 1591
