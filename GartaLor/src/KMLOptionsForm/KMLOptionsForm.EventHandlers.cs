/*
 * Keeps the KML options form's controls in step with one another and loads the icon list. Color
 * pickers copy their chosen color into a label's text and a text box's background. Numeric
 * controls write their values into text boxes, scaled in some cases. Check and radio controls
 * enable or disable related controls. ReadIconXML fills Icon_comboBox from an XML file, and
 * selecting an entry there saves its name and path to CALVERENRegistry. Each handler catches every
 * exception and writes it to ExceptionLog instead of letting it reach the UI.
 */
using System;
using System.Windows.Forms;
using LanmeTix.OptionsForm;
using System.Drawing;
using System.Xml;
using System.Xml.XPath;
using GartaLor.ExceptionLog;
using GartaLor.CALVERENRegistry;


namespace GartaLor.KMLOptionsForm
{
	public partial class KMLOptionsForm : System.Windows.Forms.Form
	{
		private void radioButtonShowVLabel_CheckedChanged(object sender, System.EventArgs e)
		{
			try
			{
				// Both radio handlers read radioButton7 rather than the sender, so either radio
				// changing sets the group from that one button's state.
				grbExtrasAltitudeMode.Enabled = radioButton7.Checked;
			}
			catch (System.Exception ex)
			{
				ExceptionLog.ExceptionLog.Instance.Write("Form KMLOptions.radioButtonShowVLabel_CheckedChanged: Exception ", ex);
			}
		}

		private void radioButtonVLabelOption_CheckedChanged(object sender, System.EventArgs e)
		{
			try
			{
				grbExtrasAltitudeMode.Enabled = radioButton7.Checked;
			}
			catch (System.Exception ex)
			{
				ExceptionLog.ExceptionLog.Instance.Write("Form KMLOptions.radioButtonVLabelOption_CheckedChanged: Exception ", ex);
			}
		}

		private void labelColorDefaultNode_Click(object sender, System.EventArgs e)
		{
			try
			{
				// The returned DialogResult is stored but never checked; the picker's current
				// Color is copied to both preview controls afterwards.
				System.Windows.Forms.DialogResult dr = this.kml_tag_surveyheader_color_button.ShowDialog();
				kml_tag_surveyheader_color_label.ForeColor = kml_tag_surveyheader_color_button.Color;
				kml_tag_surveyheader_color_textbox.BackColor = kml_tag_surveyheader_color_button.Color;
			}
			catch (System.Exception ex)
			{
				ExceptionLog.ExceptionLog.Instance.Write("Form KMLOptions.labelColorDefaultNode_Click: Exception ", ex);
			}
		}

		private void labelColorDefaultLabel_Click(object sender, System.EventArgs e)
		{
			try
			{
				// Uses the same picker-then-preview pattern as the handler above, with the
				// locatedata controls.
				System.Windows.Forms.DialogResult dr = this.kml_tag_locatedata_color_button.ShowDialog();
				kml_tag_locatedata_color_label.ForeColor = kml_tag_locatedata_color_button.Color;
				kml_tag_locatedata_color_textbox.BackColor = kml_tag_locatedata_color_button.Color;
			}
			catch (System.Exception ex)
			{
				ExceptionLog.ExceptionLog.Instance.Write("Form KMLOptions.labelColorDefaultLabel_Click: Exception ", ex);
			}
		}

		private void labelShowTextColor_Click(object sender, System.EventArgs e)
		{
			try
			{
				// Uses the same pattern again, with the markerdata picker and its preview label
				// and text box.
				System.Windows.Forms.DialogResult dr = this.kml_tag_markerdata_color_button.ShowDialog();
				kml_tag_markerdata_color_label.ForeColor = kml_tag_markerdata_color_button.Color;
				kml_tag_markerdata_color_textbox.BackColor = kml_tag_markerdata_color_button.Color;
			}
			catch (System.Exception ex)
			{
				ExceptionLog.ExceptionLog.Instance.Write("Form KMLOptions.labelShowTextColor_Click: Exception ", ex);
			}
		}

		public void ReadIconXML(string szFile)
		{
			try
			{
				// Clearing first means a repeated call replaces the list instead of appending
				// duplicates; if the file fails to load, the list stays empty.
				Icon_comboBox.Items.Clear();
				System.Xml.XPath.XPathDocument doc;
				using (System.IO.FileStream file = new System.IO.FileStream(szFile, System.IO.FileMode.Open, System.IO.FileAccess.Read))
				{
					XmlReaderSettings settings = new XmlReaderSettings();
					// The DTD is ignored and there is no resolver, so loading reads no DTD and
					// fetches no external resource; only the file's own content is parsed.
					settings.DtdProcessing = DtdProcessing.Ignore;
					settings.XmlResolver = null;
					using (XmlReader reader = XmlReader.Create(file, settings))
					{
						doc = new System.Xml.XPath.XPathDocument(reader);
					}
				}
				System.Xml.XPath.XPathNavigator nav = doc.CreateNavigator();

				XPathExpression expr;
				// The query selects the Name attribute of each ColorPath element under
				// KMLIconConfig/CALVERENIcons. A file without this structure leaves the list empty.
				expr = nav.Compile("KMLIconConfig/CALVERENIcons/ColorPath/@Name");

				XPathNodeIterator iter;
				iter = nav.Select(expr);
					

				while (iter.MoveNext())
				{
					XPathNavigator nav2;
					// The clone is moved to the parent instead of iter.Current, which would
					// disturb the iterator's position during the loop.
					nav2 = iter.Current.Clone();

					// On an attribute node, Value is the attribute text, here the entry's display
					// name.
					string szName = nav2.Value;
					nav2.MoveToParent();
					// On the parent ColorPath element, Value is all of its text content joined
					// together. For example, a ColorPath with Name "Red" and text "icons/red.png"
					// becomes an item with text "Red" and tag "icons/red.png".
					string szPath = nav2.Value;
					ComboBoxItem comboxBoxItem = new ComboBoxItem(szName,szPath);
					int nRet = Icon_comboBox.Items.Add(comboxBoxItem);
				}
			}
			catch(System.Exception ex)
			{
				ExceptionLog.ExceptionLog.Instance.Write("Form KMLOptions.ReadIconXML: Exception reading configuration File", ex);
			}

		}

		private void comboBoxIconPath_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			try
			{
				// With no selection, SelectedItem is null and the next line throws; the catch
				// below logs that and nothing is stored.
				ComboBoxItem comboxBoxItem = (ComboBoxItem) Icon_comboBox.SelectedItem;
				// The name and path are written to the registry before the Load call, so if Load
				// fails the registry still holds the new choice.
				GartaLor.CALVERENRegistry.CALVERENRegistry.Instance.SetKmlIconName(comboxBoxItem.Text);
				bool bRet = GartaLor.CALVERENRegistry.CALVERENRegistry.Instance.SetKmlIconPath(comboxBoxItem.Tag);
				grpMainTextMainColor.Load(comboxBoxItem.Tag);
			}
			catch(System.Exception ex)
			{
				ExceptionLog.ExceptionLog.Instance.Write("Form KMLOptions.comboBoxIconPath_SelectedIndexChanged: Exception ", ex);
			}
		}

		private void trackBarKMLFillTransparency_ValueChanged(object sender, System.EventArgs e)
		{
			try
			{
				// The control value is shown divided by ten, so 7 displays as "0.7", formatted
				// with the current culture's decimal separator.
				textBox2.Text = String.Format("{0}",
					((float) icon_opacity_numericUpDown.Value) / 10.0f);
			}
			catch (System.Exception ex)
			{
				ExceptionLog.ExceptionLog.Instance.Write("Form KMLOptions.trackBarKMLFillTransparency_ValueChanged: Exception ", ex);
			}
		}

		private void labelColorCurrentRegionFillColor_Click(object sender, System.EventArgs e)
		{
			try
			{
				// Follows the same picker pattern for the normal icon color.
				System.Windows.Forms.DialogResult dr = this.Icon_colour_normal_button.ShowDialog();
				icon_colour_normal_label.ForeColor = Icon_colour_normal_button.Color;
				icon_colour_normal_textbox.BackColor = Icon_colour_normal_button.Color;
			}
			catch (System.Exception ex)
			{
				ExceptionLog.ExceptionLog.Instance.Write("Form KMLOptions.labelColorCurrentRegionFillColor_Click: Exception ", ex);
			}
		}

		private void labelColorCurrentRegionLineColor_Click(object sender, System.EventArgs e)
		{
			try
			{
				// Follows the same picker pattern for the highlight icon color.
				System.Windows.Forms.DialogResult dr = this.Icon_colour_highlight_button.ShowDialog();
				icon_colour_highlight_label.ForeColor = Icon_colour_highlight_button.Color;
				icon_colour_highlight_textbox.BackColor = Icon_colour_highlight_button.Color;
			}
			catch (System.Exception ex)
			{
				ExceptionLog.ExceptionLog.Instance.Write("Form KMLOptions.labelColorCurrentRegionLineColor_Click: Exception ", ex);
			}
		}

		private void labelKMLLineColor_Click(object sender, System.EventArgs e)
		{
			try
			{
				// The dialog result is not kept here; the picker's Color is copied to the label
				// and text box either way.
				this.Label_colour_normal_button.ShowDialog();
				label_colour_normal_label.ForeColor = Label_colour_normal_button.Color;
				label_colour_normal_textBox.BackColor = Label_colour_normal_button.Color;
			}
			catch (System.Exception ex)
			{
				ExceptionLog.ExceptionLog.Instance.Write("Form KMLOptions.labelKMLLineColor_Click: Exception ", ex);
			}
		}

		private void labelKMLFillColor_Click(object sender, System.EventArgs e)
		{
			try
			{
				// Follows the same pattern as the normal label color, using the highlight
				// controls.
				this.Label_colour_highlight_button.ShowDialog();
				label_colour_highlight_label.ForeColor = Label_colour_highlight_button.Color;
				label_colour_highlight_textBox.BackColor = Label_colour_highlight_button.Color;
			}
			catch (System.Exception ex)
			{
				ExceptionLog.ExceptionLog.Instance.Write("Form KMLOptions.labelKMLFillColor_Click: Exception ", ex);
			}
		}

		private void trackBarKMLLinesTransparency_ValueChanged(object sender, System.EventArgs e)
		{
			try
			{
				// Invalidate only queues a repaint of grpMainTextC, so its Paint handlers draw
				// again with the new opacity value.
				grpMainTextC.Invalidate();
			}
			catch (System.Exception ex)
			{
				ExceptionLog.ExceptionLog.Instance.Write("Form KMLOptions.trackBarKMLLinesTransparency_ValueChanged: Exception ", ex);
			}
		}

		private void OnMyPaint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			try
			{
				//Value on Screen
				using (Brush aBrush = new SolidBrush(Color.FromArgb((int) label_opacity_numericUpDown.Value, Color.Black)))
				{
					// Draws the value as text at the fixed point (292, 27) in the coordinates of
					// the control being painted.
					e.Graphics.DrawString(label_opacity_numericUpDown.Value.ToString(), new Font(FontFamily.GenericSansSerif, 9, FontStyle.Bold), aBrush, new PointF((float) 292, (float) 27)); 
				}
			}
			catch (System.Exception ex)
			{
				ExceptionLog.ExceptionLog.Instance.Write("Form KMLOptions.OnMyPaint: Exception ", ex);
			}
		}

		private void trackBarKMLCurrentRegionLineWidth_ValueChanged(object sender, System.EventArgs e)
		{
			try
			{

				// Uses the same divide-by-ten display as the icon opacity, so a value of 15 shows
				// as "1.5".
				label_scale_textbox.Text = String.Format("{0}",
					((float) label_scale_numericUpDown.Value) / 10.0f);
			}
			catch (System.Exception ex)
			{
				ExceptionLog.ExceptionLog.Instance.Write("Form KMLOptions.trackBarKMLCurrentRegionLineWidth_ValueChanged: Exception ", ex);
			}
		}

		private void checkBoxShowJustSelectedArea_CheckedChanged(object sender, System.EventArgs e)
		{
			try
			{
				// The line-width and line-colour title labels are enabled exactly when
				// enable_Lines_checkBox is checked, whichever control raised the event.
				bool bChecked = enable_Lines_checkBox.Checked;
				line_width_label.Enabled = bChecked;
				line_colour_title_label.Enabled = bChecked;
			}
			catch (System.Exception ex)
			{
				ExceptionLog.ExceptionLog.Instance.Write("Form KMLOptions.checkBoxShowJustSelectedArea_CheckedChanged: Exception ", ex);
			}
		}

		private void labelThumbColor_Click(object sender, System.EventArgs e)
		{
			try
			{
				// Follows the same picker pattern for the line color.
				System.Windows.Forms.DialogResult dr = this.line_colour_button.ShowDialog();
				line_colour_label.ForeColor = line_colour_button.Color;
				line_colour_textBox.BackColor = line_colour_button.Color;
				
			}
			catch (System.Exception ex)
			{
				ExceptionLog.ExceptionLog.Instance.Write("Form KMLOptions.labelThumbColor_Click: Exception ", ex);
			}
		}

		private void trackBarThumbTransparency_ValueChanged(object sender, System.EventArgs e)
		{
			try
			{
				// Copies the line width unscaled, so 3 shows as "3".
				textBox4.Text = line_width_numericUpDown.Value.ToString();
			}
			catch (System.Exception ex)
			{
				ExceptionLog.ExceptionLog.Instance.Write("Form KMLOptions.trackBarThumbTransparency_ValueChanged: Exception ", ex);
			}
		}

		private void trackBarKMLCurrentRegionFillTransparency_ValueChanged(object sender, System.EventArgs e)
		{
			try
			{
				// Copies numericUpDown1's value into textBox3 unscaled.
				textBox3.Text = numericUpDown1.Value.ToString();
			}
			catch (System.Exception ex)
			{
				ExceptionLog.ExceptionLog.Instance.Write("Form KMLOptions.trackBarKMLCurrentRegionFillTransparency_ValueChanged: Exception ", ex);
			}
		}

		private void trackBarKMLCurrentRegionLinesTransparency_ValueChanged(object sender, System.EventArgs e)
		{
			try
			{
				// Copies the filter sample value unscaled into its text box.
				kml_options_filter_sample_textBox.Text = kml_options_filter_sample_numeric.Value.ToString();
			}
			catch (System.Exception ex)
			{
				ExceptionLog.ExceptionLog.Instance.Write("Form KMLOptions.trackBarKMLCurrentRegionLinesTransparency_ValueChanged: Exception ", ex);
			}
		}


	}
}
