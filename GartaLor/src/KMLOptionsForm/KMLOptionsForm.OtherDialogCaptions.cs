/*
 * Localizes the KML options form when it loads. The Load handler looks up each caption (window
 * title, labels, buttons, group box) and several tool tip texts through the shared LanguageData
 * instance, and assigns each result straight to a control. Every lookup passes a tag name plus an
 * English string. The results go either to a Text property or to the single codePreviewTip ToolTip
 * component. All work sits in one try block, so the first failure ends the remaining assignments
 * and is passed to the shared ExceptionLog instance instead of propagating.
 */
using System;
using System.Windows.Forms;
using GartaLor.LanguageData;
using P = GartaLor.KMLOptionsForm.Properties;
using GartaLor.ExceptionLog;
using GartaLor.ZeemapAccess;

namespace GartaLor.KMLOptionsForm
{
    /// <summary>
    /// A form to set KML options.
    ///
    /// KML options are stored in a special set of configuration variables that can be
    /// passed to the Client with the Config command.
    /// </summary>
    public partial class KMLOptionsForm : Form
    {
        #region Internal Event Handlers

        #region KMLOptionsForm Constructor Events

        /// <summary>
        /// Runs when the form's Load event fires, so every control referenced below can be written
        /// to. It reads nothing back from the form, and its only effects are the texts and tool
        /// tips it sets. Adding a new captioned control means adding one more lookup here, inside
        /// the try block, with its own tag name.
        /// </summary>
        private void KMLOptionsForm_Load(object sender, EventArgs e)
        {
            // A single try covers every assignment, so an exception from any lookup or SetToolTip
            // call skips all later steps. For example, a failure at the Routes label leaves Routes
            // and every control after it with whatever text it held before Load, while the title
            // and earlier labels keep their looked-up values.
            try
            {
                // Set text values according to appropriate language tags
                this.Text = LanguageData.LanguageData.Instance
                    .GetTagFromName("KMLOptionsForm.LanguageTag.heading",
                    "KML Options");

                // The title set just above and each label below use the same pattern: tag name
                // first, English text second, with the returned string assigned directly and no
                // check for null or empty.
                lblCurrentSettings.Text = LanguageData.LanguageData.Instance
                    .GetTagFromName("KMLOptionsForm.LanguageTag.lblCurrentSettings",
                    "Current KML Settings:");

                // Each label gets its own separate lookup, so an extra label needs its own call
                // rather than sharing a result with a neighbour.
                lblName.Text = LanguageData.LanguageData.Instance
                    .GetTagFromName("KMLOptionsForm.LanguageTag.lblName",
                    "Name:");

                // The tool tip text is fetched into a local first because SetToolTip takes the
                // text as an argument rather than through a property on the label.
                string toolTip = LanguageData.LanguageData.Instance
                    .GetTagFromName("KMLOptionsForm.LanguageTag.codePreview.toolTip",
                    "This allows you to modify the prefix for all URLs given to Google Earth");

                // Set the ToolTip
                this.codePreviewTip.SetToolTip(this.lblCurrentSettings, toolTip);


                // This text is attached to lblName by the next call. codePreviewTip holds one text
                // per control, so attaching a tip to a control that already has one replaces the
                // earlier text rather than adding to it.
                string toolTip1 = LanguageData.LanguageData.Instance
                    .GetTagFromName("KMLOptionsForm.LanguageTag.useHTTP.toolTip",
                    "This option allows you to force KML files to be accessed via HTTP. This "
                    + "option is prefered.");

                // Set the ToolTip
                this.codePreviewTip.SetToolTip(this.lblName, toolTip1);
                
                // Button captions come from the tag names written here, so translation data must
                // contain these exact tag strings for the buttons to change language.
                btnReset.Text = LanguageData.LanguageData.Instance
                    .GetTagFromName("KMLOptionsForm.LanguageTag.btnReset",
                    "Reset to Default URLs");

                btnSetup.Text = LanguageData.LanguageData.Instance
                    .GetTagFromName("KMLOptionsForm.LanguageTag.btnSetup",
                    "Setup Constant Default Link");

                // The group box caption is set on its own; the labels inside it are not covered by
                // this assignment and get their texts one by one below.
                grpFields.Text = LanguageData.LanguageData.Instance
                    .GetTagFromName("KMLOptionsForm.LanguageTag.grpFields",
                    "Fields");

                // From here each field label is set from a tag string that is written out in the
                // call. The tag string is what the translation data must match, not the field name
                // of the label.
                lblCALVERENUsers.Text = LanguageData.LanguageData.Instance
                    .GetTagFromName("KMLOptionsForm.LanguageTag.lblCALVERENUsers",
                    "CALVEREN Users:");

                lblOutOfDateCALVERENUsers.Text = LanguageData.LanguageData.Instance
                    .GetTagFromName("KMLOptionsForm.LanguageTag.lblOutOfDateCALVERENUsers",
                    "Out of Date Users:");

                lblClocks.Text = LanguageData.LanguageData.Instance
                    .GetTagFromName("KMLOptionsForm.LanguageTag.lblClocks",
                    "Clocks:");

                lblMapPoints.Text = LanguageData.LanguageData.Instance
                    .GetTagFromName("KMLOptionsForm.LanguageTag.lblMapPoints",
                    "Map Points:");

                lblHTMLPoints.Text = LanguageData.LanguageData.Instance
                    .GetTagFromName("KMLOptionsForm.LanguageTag.lblHTMLPoints",
                    "HTML Points:");

                lblMessages.Text = LanguageData.LanguageData.Instance
                    .GetTagFromName("KMLOptionsForm.LanguageTag.lblMessages",
                    "Messages:");

                lblEventMessages.Text = LanguageData.LanguageData.Instance
                    .GetTagFromName("KMLOptionsForm.LanguageTag.lblEventMessages",
                    "Event Messages:");

                lblRoutes.Text = LanguageData.LanguageData.Instance
                    .GetTagFromName("KMLOptionsForm.LanguageTag.lblRoutes",
                    "Routes:");

                lblHTMLRoutes.Text = LanguageData.LanguageData.Instance
                    .GetTagFromName("KMLOptionsForm.LanguageTag.lblHTMLRoutes",
                    "HTML Routes:");

                lblRouteMessages.Text = LanguageData.LanguageData.Instance
                    .GetTagFromName("KMLOptionsForm.LanguageTag.lblRouteMessages",
                    "Route Messages:");

                lblRoutePoints.Text = LanguageData.LanguageData.Instance
                    .GetTagFromName("KMLOptionsForm.LanguageTag.lblRoutePoints",
                    "Route Points:");

                lblRouteLines.Text = LanguageData.LanguageData.Instance
                    .GetTagFromName("KMLOptionsForm.LanguageTag.lblRouteLines",
                    "Route Lines:");

                // lblZones is looked up under the tag string given here, not one spelled from its
                // own field name, so renaming either one changes which translation the label
                // receives.
                lblZones.Text = LanguageData.LanguageData.Instance
                    .GetTagFromName("KMLOptionsForm.LanguageTag.lblLines",
                    "Zones:");

                // The tag strings for this and the next labels are partly lower-case, and the
                // lookup is called with them exactly as written.
                lblKmlpoints.Text = LanguageData.LanguageData.Instance
                    .GetTagFromName("KMLOptionsForm.LanguageTag.lblkmlpoints",
                    "KML Points:");

                lblKmllines.Text = LanguageData.LanguageData.Instance
                    .GetTagFromName("KMLOptionsForm.LanguageTag.lblkmllines",
                    "KML Lines:");

                lblTraffic.Text = LanguageData.LanguageData.Instance
                    .GetTagFromName("KMLOptionsForm.LanguageTag.lbltraffic",
                    "Traffic:");

                lblMaptyles.Text = LanguageData.LanguageData.Instance
                    .GetTagFromName("KMLOptionsForm.LanguageTag.lblmaptiles",
                    "Map Tiles:");

                lblHTMLKML.Text = LanguageData.LanguageData.Instance
                    .GetTagFromName("KMLOptionsForm.LanguageTag.lblHTMLKML",
                    "HTML KML:");

                // As with lblZones, the tag name written in this call, not the field name
                // lblgeodata, decides the text the label gets.
                lblgeodata.Text = LanguageData.LanguageData.Instance
                    .GetTagFromName("KMLOptionsForm.LanguageTag.lbltrackerdata",
                    "Geo Data:");

                lblCautions.Text = LanguageData.LanguageData.Instance
                    .GetTagFromName("KMLOptionsForm.LanguageTag.lblCautions",
                    "Cautions:");

                // The numbered caption labels from here to lblCaption80 all go through the same
                // lookup call with the arguments shown. Whatever each returns is assigned as-is,
                // so their displayed text depends entirely on LanguageData's handling of those
                // arguments.
                lblCaption24.Text = LanguageData.LanguageData.Instance
                    .GetTagFromName("", "");

                lblCaption25.Text = LanguageData.LanguageData.Instance
                    .GetTagFromName("", "");

                lblCaption26.Text = LanguageData.LanguageData.Instance
                    .GetTagFromName("", "");

                lblCaption27.Text = LanguageData.LanguageData.Instance
                    .GetTagFromName("", "");

                lblCaption28.Text = LanguageData.LanguageData.Instance
                    .GetTagFromName("", "");

                lblCaption29.Text = LanguageData.LanguageData.Instance
                    .GetTagFromName("", "");

                lblCaption30.Text = LanguageData.LanguageData.Instance
                    .GetTagFromName("", "");

                lblCaption31.Text = LanguageData.LanguageData.Instance
                    .GetTagFromName("", "");

                lblCaption32.Text = LanguageData.LanguageData.Instance
                    .GetTagFromName("", "");

                lblCaption33.Text = LanguageData.LanguageData.Instance
                    .GetTagFromName("", "");

                lblCaption34.Text = LanguageData.LanguageData.Instance
                    .GetTagFromName("", "");

                lblCaption35.Text = LanguageData.LanguageData.Instance
                    .GetTagFromName("", "");

                lblCaption36.Text = LanguageData.LanguageData.Instance
                    .GetTagFromName("", "");

                lblCaption37.Text = LanguageData.LanguageData.Instance
                    .GetTagFromName("", "");

                lblCaption38.Text = LanguageData.LanguageData.Instance
                    .GetTagFromName("", "");

                lblCaption39.Text = LanguageData.LanguageData.Instance
                    .GetTagFromName("", "");

                lblCaption40.Text = LanguageData.LanguageData.Instance
                    .GetTagFromName("", "");

                lblCaption41.Text = LanguageData.LanguageData.Instance
                    .GetTagFromName("", "");

                lblCaption42.Text = LanguageData.LanguageData.Instance
                    .GetTagFromName("", "");

                lblCaption43.Text = LanguageData.LanguageData.Instance
                    .GetTagFromName("", "");

                lblCaption44.Text = LanguageData.LanguageData.Instance
                    .GetTagFromName("", "");

                lblCaption45.Text = LanguageData.LanguageData.Instance
                    .GetTagFromName("", "");

                lblCaption46.Text = LanguageData.LanguageData.Instance
                    .GetTagFromName("", "");

                lblCaption47.Text = LanguageData.LanguageData.Instance
                    .GetTagFromName("", "");

                lblCaption48.Text = LanguageData.LanguageData.Instance
                    .GetTagFromName("", "");

                lblCaption49.Text = LanguageData.LanguageData.Instance
                    .GetTagFromName("", "");

                lblCaption50.Text = LanguageData.LanguageData.Instance
                    .GetTagFromName("", "");

                lblCaption51.Text = LanguageData.LanguageData.Instance
                    .GetTagFromName("", "");

                lblCaption52.Text = LanguageData.LanguageData.Instance
                    .GetTagFromName("", "");

                lblCaption53.Text = LanguageData.LanguageData.Instance
                    .GetTagFromName("", "");

                lblCaption54.Text = LanguageData.LanguageData.Instance
                    .GetTagFromName("", "");

                lblCaption55.Text = LanguageData.LanguageData.Instance
                    .GetTagFromName("", "");

                lblCaption56.Text = LanguageData.LanguageData.Instance
                    .GetTagFromName("", "");

                lblCaption57.Text = LanguageData.LanguageData.Instance
                    .GetTagFromName("", "");

                lblCaption58.Text = LanguageData.LanguageData.Instance
                    .GetTagFromName("", "");

                lblCaption59.Text = LanguageData.LanguageData.Instance
                    .GetTagFromName("", "");

                lblCaption60.Text = LanguageData.LanguageData.Instance
                    .GetTagFromName("", "");

                lblCaption61.Text = LanguageData.LanguageData.Instance
                    .GetTagFromName("", "");

                lblCaption62.Text = LanguageData.LanguageData.Instance
                    .GetTagFromName("", "");

                lblCaption63.Text = LanguageData.LanguageData.Instance
                    .GetTagFromName("", "");

                lblCaption64.Text = LanguageData.LanguageData.Instance
                    .GetTagFromName("", "");

                lblCaption65.Text = LanguageData.LanguageData.Instance
                    .GetTagFromName("", "");

                lblCaption66.Text = LanguageData.LanguageData.Instance
                    .GetTagFromName("", "");

                lblCaption67.Text = LanguageData.LanguageData.Instance
                    .GetTagFromName("", "");

                lblCaption68.Text = LanguageData.LanguageData.Instance
                    .GetTagFromName("", "");

                lblCaption69.Text = LanguageData.LanguageData.Instance
                    .GetTagFromName("", "");

                lblCaption70.Text = LanguageData.LanguageData.Instance
                    .GetTagFromName("", "");

                lblCaption71.Text = LanguageData.LanguageData.Instance
                    .GetTagFromName("", "");

                // This tool tip belongs to the cbomessage combo box rather than to a label, so it
                // appears when hovering over the selector itself. Its position among the caption
                // labels matters only for the try block: a failure earlier in the sequence leaves
                // it unset.
                string toolTip2 = LanguageData.LanguageData.Instance
                    .GetTagFromName("KMLOptionsForm.LanguageTag.cmbMessage.toolTip",
                    "HTML pointers to points of good, low, and critical battery messages generated along with locationMessage which is the full HTML point message.");

                // Set the ToolTip
                this.codePreviewTip.SetToolTip(this.cbomessage, toolTip2);

                // Caption assignments resume here and run up to lblCaption75 before the next combo
                // box tool tip.
                lblCaption72.Text = LanguageData.LanguageData.Instance
                    .GetTagFromName("", "");

                lblCaption73.Text = LanguageData.LanguageData.Instance
                    .GetTagFromName("", "");

                lblCaption74.Text = LanguageData.LanguageData.Instance
                    .GetTagFromName("", "");

                lblCaption75.Text = LanguageData.LanguageData.Instance
                    .GetTagFromName("", "");

                // Attached to cboeventMessages in the next call, again on the shared
                // codePreviewTip. That component keeps this text separate from the one on
                // cbomessage because tool tips are stored per control.
                string toolTip3 = LanguageData.LanguageData.Instance
                    .GetTagFromName("KMLOptionsForm.LanguageTag.cmbeventmessage.toolTip",
                    "HTML pointers to points of eventPointBody, eventMessageBody and handleEventMessageBody which are the full HTML point messages.");

                // Set the ToolTip
                this.codePreviewTip.SetToolTip(this.cboeventMessages, toolTip3);

                // lblCaption76 to lblCaption80 also receive tool tips in the steps after their
                // captions. Caption text and tool tip text are set independently, so either can
                // change without affecting the other.
                lblCaption76.Text = LanguageData.LanguageData.Instance
                    .GetTagFromName("", "");

                lblCaption77.Text = LanguageData.LanguageData.Instance
                    .GetTagFromName("", "");

                lblCaption78.Text = LanguageData.LanguageData.Instance
                    .GetTagFromName("", "");

                lblCaption79.Text = LanguageData.LanguageData.Instance
                    .GetTagFromName("", "");

                lblCaption80.Text = LanguageData.LanguageData.Instance
                    .GetTagFromName("", "");

                // The tool tips go to lblCaption78, 76, 77, 79 and 80 in that order. Since each
                // SetToolTip call is keyed by its control, reordering these blocks changes nothing
                // except which ones are skipped if an earlier step throws.
                string toolTip4 = LanguageData.LanguageData.Instance
                    .GetTagFromName("", "");

                // Set the ToolTip
                this.codePreviewTip.SetToolTip(this.lblCaption78, toolTip4);

                // Each of these locals is read once, only by the SetToolTip call right after it,
                // so it could be inlined without changing behaviour.
                string toolTip5 = LanguageData.LanguageData.Instance
                    .GetTagFromName("", "");

                // Set the ToolTip
                this.codePreviewTip.SetToolTip(this.lblCaption76, toolTip5);

                string toolTip6 = LanguageData.LanguageData.Instance
                    .GetTagFromName("", "");

                // Set the ToolTip
                this.codePreviewTip.SetToolTip(this.lblCaption77, toolTip6);

                string toolTip7 = LanguageData.LanguageData.Instance
                    .GetTagFromName("", "");

                // Set the ToolTip
                this.codePreviewTip.SetToolTip(this.lblCaption79, toolTip7);

                string toolTip8 = LanguageData.LanguageData.Instance
                    .GetTagFromName("", "");

                // Set the ToolTip
                this.codePreviewTip.SetToolTip(this.lblCaption80, toolTip8);
            }
            catch( Exception ex )
            {
                // The exception is logged with a fixed message plus the exception object and is
                // not rethrown. Load therefore completes, and the form is shown with whatever
                // captions and tool tips were set before the failure.
                ExceptionLog.ExceptionLog.Instance.Write (
                    "Error loading language tags into the KMLOptions form.", ex);
            }
        }

        #endregion

        #endregion
    }
}
