using System;
using System.Windows.Forms;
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
				// Both radio buttons share this rule: the dependent control is usable only while
				// the first option is checked.
				cd9c2ebbbb8bda0b1ec11025c54eee103.Enabled = ca1ffded0e8faf9086fd0fc8022a48019.Checked;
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
				// This is the same rule as for the other radio button, so switching either one
				// updates the enabled state.
				cd9c2ebbbb8bda0b1ec11025c54eee103.Enabled = ca1ffded0e8faf9086fd0fc8022a48019.Checked;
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
				// The dialog result is ignored. After Cancel the dialog's Color keeps its previous
				// value, so the label and swatch are set to that value again.
				System.Windows.Forms.DialogResult dr = this.c0538ed58974bd74e2243005f2dcef213.ShowDialog();
				// The label text and the swatch next to it are both given the chosen colour so
				// they stay in step.
				c8891ad05951d255350dca843c4658633.ForeColor = c0538ed58974bd74e2243005f2dcef213.Color;
				cd7577b7f2c98d9adb36ae2729599652e.BackColor = c0538ed58974bd74e2243005f2dcef213.Color;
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
				System.Windows.Forms.DialogResult dr = this.c9fe7defee514cf97faa459e00cf1772a.ShowDialog();
				c537445c6ab16a05170d08c347dc52cce.ForeColor = c9fe7defee514cf97faa459e00cf1772a.Color;
				c5037c8fb63e020e004f990821aec3fa0.BackColor = c9fe7defee514cf97faa459e00cf1772a.Color;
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
				System.Windows.Forms.DialogResult dr = this.ce8299a6470d18ac7e9d525929ba2280e.ShowDialog();
				cafe14ae5f37d86d222407d94a3be6fad.ForeColor = ce8299a6470d18ac7e9d525929ba2280e.Color;
				ce80ab655c83498c23ff96741334920f8.BackColor = ce8299a6470d18ac7e9d525929ba2280e.Color;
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
				// The list is cleared first so that calling this again replaces the entries
				// instead of duplicating them.
				ca4a30a1612a174f0e960186807b5daed.Items.Clear();
				System.Xml.XPath.XPathDocument doc;
				// The file is opened read-only. An exception here or in parsing is logged and the
				// combo box keeps whatever items were added before the failure.
				using (System.IO.FileStream file = new System.IO.FileStream(szFile, System.IO.FileMode.Open, System.IO.FileAccess.Read))
				{
					XmlReaderSettings settings = new XmlReaderSettings();
					// DTD declarations are skipped, and with no resolver no external entity or
					// schema is fetched, so only this one file is read.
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
					// A clone is moved to the parent so the iterator's own position stays
					// untouched for MoveNext.
					nav2 = iter.Current.Clone();

					string szName = nav2.Value;
					nav2.MoveToParent();
					// The parent's Value is the joined text content of the ColorPath element, and
					// it is used as the icon path.
					string szPath = nav2.Value;
					ComboBoxItem comboxBoxItem = new ComboBoxItem(szName,szPath);
					int nRet = ca4a30a1612a174f0e960186807b5daed.Items.Add(comboxBoxItem);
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
				// With no selection, SelectedItem is null and the following access throws. The
				// exception is logged and the settings stay unchanged.
				ComboBoxItem comboxBoxItem = (ComboBoxItem) ca4a30a1612a174f0e960186807b5daed.SelectedItem;
				// The name and path are stored before the preview loads, so the settings keep the
				// new choice even if the image path fails to load.
				GartaLor.CALVERENRegistry.CALVERENRegistry.Instance.SetKmlIconName(comboxBoxItem.Text);
				bool bRet = GartaLor.CALVERENRegistry.CALVERENRegistry.Instance.SetKmlIconPath(comboxBoxItem.Tag);
				c49e4c3ae2aab5fb6a8362aa82c090ab2.Load(comboxBoxItem.Tag);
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
				// The track bar holds tenths, so a value of 5 shows "0.5". Formatting follows the
				// current culture's decimal separator.
				c688bc8067fc681aa47548be94cac5596.Text = String.Format("{0}",
					((float) c6a2bed0afff3a9e491ae21bb1694df13.Value) / 10.0f);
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
				System.Windows.Forms.DialogResult dr = this.c8412cca9f3371161643df40e34d3b096.ShowDialog();
				c4aed1295a2ba0716880a14ca12bf8771.ForeColor = c8412cca9f3371161643df40e34d3b096.Color;
				ce31fe5896e9a649b21ceb86313edcfce.BackColor = c8412cca9f3371161643df40e34d3b096.Color;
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
				System.Windows.Forms.DialogResult dr = this.c5ec88c2ef088deef1c4378e22845ac8e.ShowDialog();
				cea5b758e481f6699687682cb1bc31de5.ForeColor = c5ec88c2ef088deef1c4378e22845ac8e.Color;
				c1109f9c99e251d5cfbb2a870cc0a57f4.BackColor = c5ec88c2ef088deef1c4378e22845ac8e.Color;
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
				// The result is not checked. Cancel reapplies the colour the dialog already held.
				this.cb133d17ee4eef254434e62b195c99cc4.ShowDialog();
				c3d9ba319fbf84a26a52d447b5b914677.ForeColor = cb133d17ee4eef254434e62b195c99cc4.Color;
				c9f058ee93a5e91c0735a836e4059f933.BackColor = cb133d17ee4eef254434e62b195c99cc4.Color;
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
				this.c8e83de465cbdfd1034c621e7fac1b321.ShowDialog();
				c6da7a617ec7ce76e10afab96c8b5f2cf.ForeColor = c8e83de465cbdfd1034c621e7fac1b321.Color;
				cafc569b26f33bf34fe26561ef8bf5b20.BackColor = c8e83de465cbdfd1034c621e7fac1b321.Color;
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
				// Invalidate only queues a repaint. The transparency preview is redrawn on the
				// next paint.
				c99c1f15da6a8bb7a70d16de08888d3e3.Invalidate();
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
				using (Brush aBrush = new SolidBrush(Color.FromArgb((int) c4559a93b56807d58c87763a7f442260a.Value, Color.Black)))
				{
					// The text is drawn at a fixed position inside the painted control, so it must
					// be repositioned if the layout changes.
					e.Graphics.DrawString(c4559a93b56807d58c87763a7f442260a.Value.ToString(), new Font(FontFamily.GenericSansSerif, 9, FontStyle.Bold), aBrush, new PointF((float) 292, (float) 27)); 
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

				// The width is shown in tenths in the same way, so a value of 15 shows "1.5".
				c0e06f0db3d5cf2383506ab97ea91d41f.Text = String.Format("{0}",
					((float) ccbb1c40e72dde5bfb7fa7d6a6cfe03ca.Value) / 10.0f);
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
				// Both dependent controls follow the check box, so they are usable only while it
				// is checked.
				bool bChecked = ccf1b4b4bf760009623334933797a6807.Checked;
				cf22602973fda533f044fc57c40ca52e1.Enabled = bChecked;
				c18ec6cc7740113b81058b9cd1fbcd19b.Enabled = bChecked;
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
				System.Windows.Forms.DialogResult dr = this.cf30005a8035c3779ecbc2cb693c3b634.ShowDialog();
				c3f63432dfc56aff74525ded4cacd79c1.ForeColor = cf30005a8035c3779ecbc2cb693c3b634.Color;
				c59fc9129a47a5bc966861ffe6636d4e8.BackColor = cf30005a8035c3779ecbc2cb693c3b634.Color;
				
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
				// Shown as the raw track bar value, not scaled like the fill transparency.
				c6d1ae754dd8e767a4a63dfa636fb6b0e.Text = c23232bcf5181f8b707a71b232ee7e8ce.Value.ToString();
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
				cceb84c50205dcd8b3ea612e9951a3317.Text = cda9dc4bc2faba640d8001ebed5233dd2.Value.ToString();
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
				c085a2daedabb5ed4581d7ae27757642b.Text = cf5e3486bef1446196044efbd6029192b.Value.ToString();
			}
			catch (System.Exception ex)
			{
				ExceptionLog.ExceptionLog.Instance.Write("Form KMLOptions.trackBarKMLCurrentRegionLinesTransparency_ValueChanged: Exception ", ex);
			}
		}


	}
}
