/*
 * Moves records between the editor's grids, its edit fields and the game object `gcspiel`.
 * Clicking a row in the vehicle grid or the keyword grid copies that row's cells into the matching
 * edit controls. Vehicle options and a fixed-width shift string are parsed on the way. Saving,
 * deleting and clipboard import change the `gcspiel.Stichworte` list, then rebuild the keyword
 * grid through `Refresh_Stichworte`, while `Refresh_AAO` rebuilds the AAO grid from `gcspiel.AAO`.
 * In the keyword grid, the ID column holds the entry's position in the list, and that number, once
 * copied to `tb_StichID`, is the index used to overwrite or remove an entry.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace Editor
{
	public partial class EditorMain : Form
	{
		/// <summary>
		/// Each field is read from the clicked row by column name. The outer catch swallows every
		/// failure, so a header click (`RowIndex` -1 makes `Rows[-1]` throw) does nothing. A null
		/// cell aborts at its `ToString` call, leaving the fields already filled as they are.
		/// </summary>
		private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
		{
			try
			{
				if (Convert.ToInt32(this.dataGridView1.Rows[e.RowIndex].Cells["cID"].Value) >= 0)
				{
					// Called before any field is filled, so it runs first on every valid row
					// click.
					this.btnFahrzeugFelder_Click(this, null);
					this.tb_FzID.Text = this.dataGridView1.Rows[e.RowIndex].Cells["cID"].Value.ToString();
					this.tb_FzRufzeichen.Text = this.dataGridView1.Rows[e.RowIndex].Cells["cName"].Value.ToString();
					this.cb_FzStandort.Text = this.dataGridView1.Rows[e.RowIndex].Cells["cStandort"].Value.ToString();
					this.cb_FzLandkreis.Text = this.dataGridView1.Rows[e.RowIndex].Cells["cLandkreis"].Value.ToString();
					this.cb_FzOrganisation.SelectedIndex = Convert.ToInt32(this.dataGridView1.Rows[e.RowIndex].Cells["cOrganisation"].Value);
					this.cb_FzLeitstelle.Text = this.dataGridView1.Rows[e.RowIndex].Cells["cLeitstelle"].Value.ToString();
					this.cb_FzFZTyp.Text = this.dataGridView1.Rows[e.RowIndex].Cells["cFztyp"].Value.ToString();
					// Each flag gets its own try, so an unconvertible value, such as the string
					// "1", which `Convert.ToBoolean` rejects, only unchecks that one box and the
					// remaining fields are still filled.
					try
					{
						this.cb_FzFME.Checked = Convert.ToBoolean(this.dataGridView1.Rows[e.RowIndex].Cells["cFME"].Value);
					}
					catch (Exception)
					{
						this.cb_FzFME.Checked = false;
					}
					try
					{
						this.cb_FzDME.Checked = Convert.ToBoolean(this.dataGridView1.Rows[e.RowIndex].Cells["cDME"].Value);
					}
					catch (Exception)
					{
						this.cb_FzDME.Checked = false;
					}
					try
					{
						this.cb_FzDat.Checked = Convert.ToBoolean(this.dataGridView1.Rows[e.RowIndex].Cells["cDat"].Value);
					}
					catch (Exception)
					{
						this.cb_FzDat.Checked = false;
					}
					try
					{
						this.cb_FzFax.Checked = Convert.ToBoolean(this.dataGridView1.Rows[e.RowIndex].Cells["cFax"].Value);
					}
					catch (Exception)
					{
						this.cb_FzFax.Checked = false;
					}
					try
					{
						this.cb_FzTel.Checked = Convert.ToBoolean(this.dataGridView1.Rows[e.RowIndex].Cells["cTel"].Value);
					}
					catch (Exception)
					{
						this.cb_FzTel.Checked = false;
					}
					// A positive value goes into `nudGong` and checks `cbGong`. Zero, a negative
					// value or an unconvertible value only unchecks `cbGong` and leaves `nudGong`
					// holding whatever it held before. A value outside the `NumericUpDown` range
					// throws on assignment and also ends in the unchecked state.
					try
					{
						if (Convert.ToDecimal(this.dataGridView1.Rows[e.RowIndex].Cells["cGong"].Value) > 0m)
						{
							this.nudGong.Value = Convert.ToDecimal(this.dataGridView1.Rows[e.RowIndex].Cells["cGong"].Value);
							this.cbGong.Checked = true;
						}
						else
						{
							this.cbGong.Checked = false;
						}
					}
					catch (Exception)
					{
						this.cbGong.Checked = false;
					}
					this.cb_FzProberuf.Text = this.dataGridView1.Rows[e.RowIndex].Cells["cProbealarm"].Value.ToString();
					// Unlike the flags, this assignment has no inner try. A value outside the
					// control's range throws to the outer catch, skipping the FME numbers, radio
					// channel, options and shifts below.
					this.nud_FzTransportplaetze.Value = Convert.ToDecimal(this.dataGridView1.Rows[e.RowIndex].Cells["cTransportplatz"].Value);
					try
					{
						this.cb_FzAbWache.Checked = Convert.ToBoolean(this.dataGridView1.Rows[e.RowIndex].Cells["cIstwache"].Value);
					}
					catch (Exception)
					{
						this.cb_FzAbWache.Checked = false;
					}
					try
					{
						this.cb_FzIstFz.Checked = Convert.ToBoolean(this.dataGridView1.Rows[e.RowIndex].Cells["cIstfz"].Value);
					}
					catch (Exception)
					{
						this.cb_FzIstFz.Checked = false;
					}
					try
					{
						this.cb_FzGPS.Checked = Convert.ToBoolean(this.dataGridView1.Rows[e.RowIndex].Cells["cGPS"].Value);
					}
					catch (Exception)
					{
						this.cb_FzGPS.Checked = false;
					}
					try
					{
						this.cb_FzFMS.Checked = Convert.ToBoolean(this.dataGridView1.Rows[e.RowIndex].Cells["cIstfms"].Value);
					}
					catch (Exception)
					{
						this.cb_FzFMS.Checked = false;
					}
					this.tb_FzFME1.Text = this.dataGridView1.Rows[e.RowIndex].Cells["cFME1"].Value.ToString();
					this.tb_FzFME2.Text = this.dataGridView1.Rows[e.RowIndex].Cells["cFME2"].Value.ToString();
					this.tb_FzFME3.Text = this.dataGridView1.Rows[e.RowIndex].Cells["cFME3"].Value.ToString();
					this.cb_FzFunkkanal.Text = this.dataGridView1.Rows[e.RowIndex].Cells["cFunkkanal"].Value.ToString();
					// The options cell is a '^'-separated list whose entries are matched against
					// the option checklist by text.
					this.FZOptionLadenStr(this.dataGridView1.Rows[e.RowIndex].Cells["cOptionen"].Value.ToString());
					// The shift cell is fixed-width: three 18-character blocks starting at 0, 18
					// and 36. Each block holds 5 characters of start time, 5 of end time, and 8
					// single-character day flags (Mo, Di, Mi, Do, Fr, Sa, So, Fe) where "1" means
					// checked. Shift 2, for example, starts at 18, ends at 23 and has its flags at
					// 28–35, so the full string is 54 characters.
					string text = this.dataGridView1.Rows[e.RowIndex].Cells["cSchicht"].Value.ToString();
					try
					{
						// A string shorter than 54 characters throws at the first `Substring` that
						// runs past its end. The empty catch keeps the shift fields set so far,
						// and those after it keep their previous state.
						this.mtb_FzSchicht1Start.Text = text.Substring(0, 5);
						this.mtb_FzSchicht1Ende.Text = text.Substring(5, 5);
						this.cb_S1Mo.Checked = (text.Substring(10, 1) == "1");
						this.cb_S1Di.Checked = (text.Substring(11, 1) == "1");
						this.cb_S1Mi.Checked = (text.Substring(12, 1) == "1");
						this.cb_S1Do.Checked = (text.Substring(13, 1) == "1");
						this.cb_S1Fr.Checked = (text.Substring(14, 1) == "1");
						this.cb_S1Sa.Checked = (text.Substring(15, 1) == "1");
						this.cb_S1So.Checked = (text.Substring(16, 1) == "1");
						this.cb_S1Fe.Checked = (text.Substring(17, 1) == "1");
						this.mtb_FzSchicht2Start.Text = text.Substring(18, 5);
						this.mtb_FzSchicht2Ende.Text = text.Substring(23, 5);
						this.cb_S2Mo.Checked = (text.Substring(28, 1) == "1");
						this.cb_S2Di.Checked = (text.Substring(29, 1) == "1");
						this.cb_S2Mi.Checked = (text.Substring(30, 1) == "1");
						this.cb_S2Do.Checked = (text.Substring(31, 1) == "1");
						this.cb_S2Fr.Checked = (text.Substring(32, 1) == "1");
						this.cb_S2Sa.Checked = (text.Substring(33, 1) == "1");
						this.cb_S2So.Checked = (text.Substring(34, 1) == "1");
						this.cb_S2Fe.Checked = (text.Substring(35, 1) == "1");
						this.mtb_FzSchicht3Start.Text = text.Substring(36, 5);
						this.mtb_FzSchicht3Ende.Text = text.Substring(41, 5);
						this.cb_S3Mo.Checked = text.Substring(46, 1).Equals("1");
						this.cb_S3Di.Checked = (text.Substring(47, 1) == "1");
						this.cb_S3Mi.Checked = (text.Substring(48, 1) == "1");
						this.cb_S3Do.Checked = (text.Substring(49, 1) == "1");
						this.cb_S3Fr.Checked = (text.Substring(50, 1) == "1");
						this.cb_S3Sa.Checked = (text.Substring(51, 1) == "1");
						this.cb_S3So.Checked = (text.Substring(52, 1) == "1");
						this.cb_S3Fe.Checked = (text.Substring(53, 1) == "1");
					}
					catch
					{
					}
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// Empty-array `TrimStart`/`TrimEnd` trim whitespace. After splitting on '^', only pieces
		/// longer than 2 characters are kept, so `"^AB^ABC^"` yields `["", "AB", "ABC", ""]`, of
		/// which only `"ABC"` survives. Leading, trailing or doubled separators therefore add
		/// nothing.
		/// </summary>
		private void FZOptionLadenStr(string text)
		{
			List<string> list = new List<string>();
			string[] array = text.TrimStart(new char[0]).TrimEnd(new char[0]).Split(new char[]
			{
				'^'
			});
			for (int i = 0; i < array.Length; i++)
			{
				if (array[i].Length > 2)
				{
					list.Add(array[i]);
				}
			}
			this.FZOptionLadenLst(list);
		}

		/// <summary>
		/// Every checklist item is first unchecked, then checked again only if its display text is
		/// in the list. The match is exact and case-sensitive, and list entries with no matching
		/// item are ignored.
		/// </summary>
		private void FZOptionLadenLst(List<string> value)
		{
			for (int i = 0; i < this.clBFahrzeugOption.Items.Count; i++)
			{
				this.clBFahrzeugOption.SetItemChecked(i, false);
			}
			for (int i = 0; i < this.clBFahrzeugOption.Items.Count; i++)
			{
				// The item's `ToString` result is passed through `GetItemText`, and that text is
				// what gets compared. It is the same text `FZOptionSpeichern` writes out, so saved
				// options reload onto the same items.
				if (value.Contains(this.clBFahrzeugOption.GetItemText(this.clBFahrzeugOption.Items[i].ToString())))
				{
					this.clBFahrzeugOption.SetItemChecked(i, true);
				}
			}
		}

		/// <summary>
		/// Appends the display text of each checked item to the caller's list without clearing it
		/// first, so entries already in the list are kept.
		/// </summary>
		private void FZOptionSpeichern(ref List<string> value)
		{
			for (int i = 0; i < this.clBFahrzeugOption.Items.Count; i++)
			{
				if (this.clBFahrzeugOption.GetItemChecked(i))
				{
					value.Add(this.clBFahrzeugOption.GetItemText(this.clBFahrzeugOption.Items[i].ToString()));
				}
			}
		}

		/// <summary>
		/// Setting `RowCount` to 0 empties the grid, then one row is added per keyword in list
		/// order. `cStichID` is the entry's position, which the click, save and delete handlers
		/// treat as the list index. An exception midway leaves a partly filled grid with no
		/// message.
		/// </summary>
		private void Refresh_Stichworte()
		{
			try
			{
				int num = 0;
				this.dataGridView4.RowCount = 0;
				foreach (ILS_Sim_V4.cStichworte current in this.gcspiel.Stichworte)
				{
					this.dataGridView4.Rows.Add(1);
					this.dataGridView4.Rows[num].Cells["cStichID"].Value = num.ToString();
					this.dataGridView4.Rows[num].Cells["cStichSchlagwort"].Value = current.Schlagwort;
					this.dataGridView4.Rows[num].Cells["cStichSwBrand"].Value = current.SW_Brand;
					this.dataGridView4.Rows[num].Cells["cStichSwthl"].Value = current.SW_THL;
					this.dataGridView4.Rows[num].Cells["cStichSwrd"].Value = current.SW_RD;
					this.dataGridView4.Rows[num].Cells["cStichSwsonstige"].Value = current.SW_Sonstige;
					this.dataGridView4.Rows[num].Cells["cStichSwinfo"].Value = current.SW_Info;
					this.dataGridView4.Rows[num].Cells["cStichSore"].Value = current.SoRe;
					this.dataGridView4.Rows[num].Cells["cStichSwmodul"].Value = current.Module;
					this.dataGridView4.Rows[num].Cells["cStichAbsicherung"].Value = current.Absicherung;
					num++;
				}
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Clears the keyword fields first, then fills them from the clicked row. The module
		/// checkboxes below are only ever set to true, so without that clearing, flags from a
		/// previously shown keyword would stay checked.
		/// </summary>
		private void dataGridView4_CellClick(object sender, DataGridViewCellEventArgs e)
		{
			try
			{
				if (Convert.ToInt32(this.dataGridView4.Rows[e.RowIndex].Cells["cStichID"].Value) >= 0)
				{
					this.btnStichFelder_Click(this, null);
					this.tb_StichID.Text = this.dataGridView4.Rows[e.RowIndex].Cells["cStichID"].Value.ToString();
					this.tb_StichSchlagwort.Text = this.dataGridView4.Rows[e.RowIndex].Cells["cStichSchlagwort"].Value.ToString();
					this.cb_StichBrand.Text = this.dataGridView4.Rows[e.RowIndex].Cells["cStichSwBrand"].Value.ToString();
					this.cb_StichThl.Text = this.dataGridView4.Rows[e.RowIndex].Cells["cStichSwthl"].Value.ToString();
					this.cb_StichRd.Text = this.dataGridView4.Rows[e.RowIndex].Cells["cStichSwrd"].Value.ToString();
					this.cb_StichSonstige.Text = this.dataGridView4.Rows[e.RowIndex].Cells["cStichSwsonstige"].Value.ToString();
					this.cb_StichInfo.Text = this.dataGridView4.Rows[e.RowIndex].Cells["cStichSwinfo"].Value.ToString();
					string text = this.dataGridView4.Rows[e.RowIndex].Cells["cStichSwmodul"].Value.ToString();
					// The module cell is the comma-joined code string built by
					// `btnStichSpeichern_Click`, and each code is detected by substring search
					// rather than by splitting.
					if (text.Contains("SUCH"))
					{
						this.cb_StichSuchen.Checked = true;
					}
					if (text.Contains("MESS"))
					{
						this.cb_StichMessen.Checked = true;
					}
					if (text.Contains("GEFST"))
					{
						this.cb_StichGefahrstoff.Checked = true;
					}
					if (text.Contains("WARN"))
					{
						this.cb_StichWarnen.Checked = true;
					}
					if (text.Contains("RETTZUG"))
					{
						this.cb_StichRettungszug.Checked = true;
					}
					if (text.Contains("HORG"))
					{
						this.cb_StichHoehenrg.Checked = true;
					}
					if (text.Contains("ELBW"))
					{
						this.cb_StichElbw.Checked = true;
					}
					if (text.Contains("KEZ"))
					{
						this.cb_StichKez.Checked = true;
					}
					if (text.Contains("UGOEL"))
					{
						this.cb_StichUgoel.Checked = true;
					}
					if (text.Contains("UGSAN"))
					{
						this.cb_StichUgsanel.Checked = true;
					}
					// "UGOEL" contains "OEL", so it is removed before testing for OEL. "SUCH,
					// UGOEL" leaves "SUCH, " and OEL stays unchecked, while "UGOEL, OEL" leaves ",
					// OEL" and checks it.
					if (text.Replace("UGOEL", "").Contains("OEL"))
					{
						this.cb_StichOel.Checked = true;
					}
					if (text.Contains("SANEL"))
					{
						this.cb_StichSanel.Checked = true;
					}
					if (text.Contains("FUEGK"))
					{
						this.cb_StichFuegk.Checked = true;
					}
					// A null cell converts to false. A value that `Convert.ToBoolean` rejects
					// throws to the catch and leaves both boxes as the clearing left them.
					this.cb_StichSore.Checked = Convert.ToBoolean(this.dataGridView4.Rows[e.RowIndex].Cells["cStichSore"].Value);
					this.cb_StichAbsicherung.Checked = Convert.ToBoolean(this.dataGridView4.Rows[e.RowIndex].Cells["cStichAbsicherung"].Value);
				}
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Only direct children of `tabPage5` are visited, so controls nested inside containers on
		/// that tab are not reset. Text boxes and combo boxes get back the system Window color,
		/// which undoes the yellow marking set when a save is refused.
		/// </summary>
		private void btnStichFelder_Click(object sender, EventArgs e)
		{
			try
			{
				foreach (Control control in this.tabPage5.Controls)
				{
					if (control is CheckBox)
					{
						((CheckBox)control).CheckState = CheckState.Unchecked;
					}
					if (control is TextBox)
					{
						TextBox textBox2 = (TextBox)control;
						textBox2.Clear();
						textBox2.BackColor = Color.FromName("Window");
					}
					if (control is ComboBox)
					{
						ComboBox comboBox2 = (ComboBox)control;
						comboBox2.Text = "";
						comboBox2.BackColor = Color.FromName("Window");
					}
				}
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// An empty `tb_StichID` means no grid row was loaded, so there is nothing to delete.
		/// </summary>
		private void btnStichLoeschen_Click(object sender, EventArgs e)
		{
			try
			{
				if (this.tb_StichID.Text.Length > 0 && MessageBox.Show("Datensatz löschen ?", "Löschen", MessageBoxButtons.YesNo) == DialogResult.Yes)
				{
					// Removing by index shifts later entries down. The grid is rebuilt so IDs are
					// renumbered: deleting 2 of 5 makes the old 3 and 4 become 2 and 3. The fields
					// are then cleared so the stale ID cannot be reused.
					this.gcspiel.Stichworte.RemoveRange(Convert.ToInt32(this.tb_StichID.Text), 1);
					this.Refresh_Stichworte();
					this.btnStichFelder_Click(this, null);
				}
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Builds the module code string in the same order the click handler tests the codes. Every
		/// code except SUCH carries a leading ", ", so the result can start with a separator: MESS
		/// plus WARN gives ", MESS, WARN". The substring checks on load ignore this.
		/// </summary>
		private void btnStichSpeichern_Click(object sender, EventArgs e)
		{
			try
			{
				string text = "";
				if (this.cb_StichSuchen.Checked)
				{
					text += "SUCH";
				}
				if (this.cb_StichMessen.Checked)
				{
					text += ", MESS";
				}
				if (this.cb_StichGefahrstoff.Checked)
				{
					text += ", GEFST";
				}
				if (this.cb_StichWarnen.Checked)
				{
					text += ", WARN";
				}
				if (this.cb_StichRettungszug.Checked)
				{
					text += ", RETTZUG";
				}
				if (this.cb_StichHoehenrg.Checked)
				{
					text += ", HORG";
				}
				if (this.cb_StichElbw.Checked)
				{
					text += ", ELBW";
				}
				if (this.cb_StichKez.Checked)
				{
					text += ", KEZ";
				}
				if (this.cb_StichUgoel.Checked)
				{
					text += ", UGOEL";
				}
				if (this.cb_StichUgsanel.Checked)
				{
					text += ", UGSAN";
				}
				if (this.cb_StichOel.Checked)
				{
					text += ", OEL";
				}
				if (this.cb_StichSanel.Checked)
				{
					text += ", SANEL";
				}
				if (this.cb_StichFuegk.Checked)
				{
					text += ", FUEGK";
				}
				// Only the keyword text is required. With an ID present, the entry at that index
				// is overwritten in place; otherwise a new entry is appended at the end.
				if (this.tb_StichSchlagwort.Text.Length > 0)
				{
					// The ID is the list position as of the last grid rebuild. A non-numeric or
					// out-of-range value throws and is swallowed, so nothing is saved and no
					// message appears.
					if (this.tb_StichID.Text.Length > 0)
					{
						this.gcspiel.Stichworte[Convert.ToInt32(this.tb_StichID.Text)].Schlagwort = this.tb_StichSchlagwort.Text;
						this.gcspiel.Stichworte[Convert.ToInt32(this.tb_StichID.Text)].SW_Brand = this.cb_StichBrand.Text;
						this.gcspiel.Stichworte[Convert.ToInt32(this.tb_StichID.Text)].SW_THL = this.cb_StichThl.Text;
						this.gcspiel.Stichworte[Convert.ToInt32(this.tb_StichID.Text)].SW_RD = this.cb_StichRd.Text;
						this.gcspiel.Stichworte[Convert.ToInt32(this.tb_StichID.Text)].SW_Info = this.cb_StichInfo.Text;
						this.gcspiel.Stichworte[Convert.ToInt32(this.tb_StichID.Text)].SW_Sonstige = this.cb_StichSonstige.Text;
						this.gcspiel.Stichworte[Convert.ToInt32(this.tb_StichID.Text)].Module = text;
						this.gcspiel.Stichworte[Convert.ToInt32(this.tb_StichID.Text)].SoRe = this.cb_StichSore.Checked;
						this.gcspiel.Stichworte[Convert.ToInt32(this.tb_StichID.Text)].Absicherung = this.cb_StichAbsicherung.Checked;
					}
					else
					{
						ILS_Sim_V4.cStichworte cStichworte = new ILS_Sim_V4.cStichworte();
						cStichworte.Schlagwort = this.tb_StichSchlagwort.Text;
						cStichworte.SW_Brand = this.cb_StichBrand.Text;
						cStichworte.SW_THL = this.cb_StichThl.Text;
						cStichworte.SW_RD = this.cb_StichRd.Text;
						cStichworte.SW_Info = this.cb_StichInfo.Text;
						cStichworte.SW_Sonstige = this.cb_StichSonstige.Text;
						cStichworte.Module = text;
						cStichworte.SoRe = this.cb_StichSore.Checked;
						cStichworte.Absicherung = this.cb_StichAbsicherung.Checked;
						this.gcspiel.Stichworte.Add(cStichworte);
					}
					// Clearing comes before the rebuild, so after a save no row is loaded and
					// `tb_StichID` is empty. The next save therefore appends unless a row is
					// clicked again.
					this.btnStichFelder_Click(this, null);
					this.Refresh_Stichworte();
				}
				else
				{
					// The yellow marking stays until `btnStichFelder_Click` resets the color.
					this.tb_StichSchlagwort.BackColor = System.Drawing.Color.Yellow;
					MessageBox.Show("Es wurden nicht alle notwendigen Felder ausgefüllt", "Warnung", MessageBoxButtons.OK);
				}
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Reads clipboard text as lines of tab-separated cells, as copied from a spreadsheet. Each
		/// line needs at least 9 cells in this order: keyword, Brand, THL, RD, Sonstige, Info,
		/// SoRe, modules, Absicherung. Sonstige comes before Info here, unlike the edit form.
		/// </summary>
		private void btImportStichwort_Click(object sender, EventArgs e)
		{
			try
			{
				string text = Clipboard.GetData(DataFormats.Text).ToString();
				string[] array = text.Split(new char[]
				{
					'\r'
				});
				// The text is split on '\r' and the last piece is skipped, because a trailing line
				// break leaves an empty final piece. "A\r\nB\r\n" gives "A", "\nB" and "", and the
				// '\n' is stripped from "\nB" below. Without a trailing line break, the last data
				// line is dropped.
				for (int i = 0; i < array.Length - 1; i++)
				{
					array[i] = array[i].Replace("\n", "");
					string[] array2 = array[i].Split(new char[]
					{
						'\t'
					});
					// A line with fewer than 9 cells throws. Entries added from earlier lines stay
					// in the list, but the grid is not rebuilt and the error message is shown. A
					// clipboard without text also ends in that message.
					ILS_Sim_V4.cStichworte cStichworte = new ILS_Sim_V4.cStichworte();
					cStichworte.Schlagwort = array2[0].TrimStart(new char[0]).TrimEnd(new char[0]);
					cStichworte.SW_Brand = array2[1].TrimStart(new char[0]).TrimEnd(new char[0]);
					cStichworte.SW_THL = array2[2].TrimStart(new char[0]).TrimEnd(new char[0]);
					cStichworte.SW_RD = array2[3].TrimStart(new char[0]).TrimEnd(new char[0]);
					cStichworte.SW_Sonstige = array2[4].TrimStart(new char[0]).TrimEnd(new char[0]);
					cStichworte.SW_Info = array2[5].TrimStart(new char[0]).TrimEnd(new char[0]);
					cStichworte.SoRe = this.ToBool(array2[6]);
					cStichworte.Module = array2[7].TrimStart(new char[0]).TrimEnd(new char[0]);
					cStichworte.Absicherung = this.ToBool(array2[8]);
					this.gcspiel.Stichworte.Add(cStichworte);
				}
				this.Refresh_Stichworte();
			}
			catch (Exception)
			{
				MessageBox.Show("Beim Import der Stichworte ist ein Fehler aufgetreten", "Import-Fehler...");
			}
		}

		/// <summary>
		/// Rebuilds the AAO grid the same way `Refresh_Stichworte` rebuilds the keyword grid:
		/// cleared by `RowCount = 0`, one row per `gcspiel.AAO` entry in list order, `cAAOID`
		/// holding the list position. Each remaining column receives the like-named property of the
		/// entry.
		/// </summary>
		private void Refresh_AAO()
		{
			try
			{
				int num = 0;
				this.dataGridView3.RowCount = 0;
				foreach (ILS_Sim_V4.cAAO current in this.gcspiel.AAO)
				{
					this.dataGridView3.Rows.Add(1);
					this.dataGridView3.Rows[num].Cells["cAAOID"].Value = num.ToString();
					this.dataGridView3.Rows[num].Cells["cAAOStichwort"].Value = current.Stichwort;
					this.dataGridView3.Rows[num].Cells["cAAOOrtswehr"].Value = current.Ortswehr;
					this.dataGridView3.Rows[num].Cells["cAAOLF"].Value = current.LF;
					this.dataGridView3.Rows[num].Cells["cAAOTLF"].Value = current.TLF;
					this.dataGridView3.Rows[num].Cells["cAAOTROTLF"].Value = current.TROTLF;
					this.dataGridView3.Rows[num].Cells["cAAOHLF"].Value = current.HLF;
					this.dataGridView3.Rows[num].Cells["cAAODL"].Value = current.DL;
					this.dataGridView3.Rows[num].Cells["cAAORW"].Value = current.RW;
					this.dataGridView3.Rows[num].Cells["cAAOTSA"].Value = current.TSA;
					this.dataGridView3.Rows[num].Cells["cAAOTSF"].Value = current.TSF;
					this.dataGridView3.Rows[num].Cells["cAAOOEL"].Value = current.OEL;
					this.dataGridView3.Rows[num].Cells["cAAOUGOEL"].Value = current.UGOEL;
					this.dataGridView3.Rows[num].Cells["cAAOBOOT"].Value = current.BOOT;
					this.dataGridView3.Rows[num].Cells["cAAOGWA"].Value = current.GW_A;
					this.dataGridView3.Rows[num].Cells["cAAOGWLI"].Value = current.GW_LI;
					this.dataGridView3.Rows[num].Cells["cAAOGWMESS"].Value = current.GW_MESS;
					this.dataGridView3.Rows[num].Cells["cAAOGWOEL"].Value = current.GW_OEL;
					this.dataGridView3.Rows[num].Cells["cAAOGWT"].Value = current.GW_T;
					this.dataGridView3.Rows[num].Cells["cAAOGWS"].Value = current.GW_S;
					this.dataGridView3.Rows[num].Cells["cAAOGWG"].Value = current.GW_G;
					this.dataGridView3.Rows[num].Cells["cAAOGWU"].Value = current.GW_U;
					this.dataGridView3.Rows[num].Cells["cAAOGWV"].Value = current.GW_V;
					this.dataGridView3.Rows[num].Cells["cAAOGWW"].Value = current.GW_W;
					this.dataGridView3.Rows[num].Cells["cAAOMZF"].Value = current.MZF;
					this.dataGridView3.Rows[num].Cells["cAAOSW"].Value = current.SW;
					this.dataGridView3.Rows[num].Cells["cAAOMTW"].Value = current.MTW;
					this.dataGridView3.Rows[num].Cells["cAAOTW"].Value = current.TW;
					this.dataGridView3.Rows[num].Cells["cAAOVLKW"].Value = current.VLKW;
					this.dataGridView3.Rows[num].Cells["cAAOSTW"].Value = current.STW;
					this.dataGridView3.Rows[num].Cells["cAAOTM"].Value = current.TM;
					this.dataGridView3.Rows[num].Cells["cAAORAUPE"].Value = current.RAUPE;
					this.dataGridView3.Rows[num].Cells["cAAOKRAN"].Value = current.KRAN;
					this.dataGridView3.Rows[num].Cells["cAAODMF"].Value = current.DMF;
					this.dataGridView3.Rows[num].Cells["cAAOKBM"].Value = current.KBM;
					this.dataGridView3.Rows[num].Cells["cAAOKBI"].Value = current.KBI;
					this.dataGridView3.Rows[num].Cells["cAAOKBR"].Value = current.KBR;
					this.dataGridView3.Rows[num].Cells["cAAOKEZ"].Value = current.KEZ;
					this.dataGridView3.Rows[num].Cells["cAAOKDOW"].Value = current.KDOW;
					this.dataGridView3.Rows[num].Cells["cAAOELW1"].Value = current.ELW1;
					this.dataGridView3.Rows[num].Cells["cAAOELW2"].Value = current.ELW2;
					this.dataGridView3.Rows[num].Cells["cAAOORGL"].Value = current.ORGL;
					this.dataGridView3.Rows[num].Cells["cAAOELRD"].Value = current.ELRD;
					this.dataGridView3.Rows[num].Cells["cAAOLNA"].Value = current.LNA;
					this.dataGridView3.Rows[num].Cells["cAAOBRF"].Value = current.BRF;
					this.dataGridView3.Rows[num].Cells["cAAOUGSANEL"].Value = current.UGSANEL;
					this.dataGridView3.Rows[num].Cells["cAAOWRTF"].Value = current.WRTF;
					this.dataGridView3.Rows[num].Cells["cAAOWW"].Value = current.WW;
					this.dataGridView3.Rows[num].Cells["cAAOWRW"].Value = current.WRW;
					this.dataGridView3.Rows[num].Cells["cAAORHUNDE"].Value = current.RHUNDE;
					this.dataGridView3.Rows[num].Cells["cAAORTH"].Value = current.RTH;
					this.dataGridView3.Rows[num].Cells["cAAOITH"].Value = current.ITH;
					this.dataGridView3.Rows[num].Cells["cAAOKTW"].Value = current.KTW;
					this.dataGridView3.Rows[num].Cells["cAAORTW"].Value = current.RTW;
					this.dataGridView3.Rows[num].Cells["cAAOITW"].Value = current.ITW;
					this.dataGridView3.Rows[num].Cells["cAAONEF"].Value = current.NEF;
					this.dataGridView3.Rows[num].Cells["cAAOHVO"].Value = current.HVO;
					this.dataGridView3.Rows[num].Cells["cAAOSEGSAN"].Value = current.SEGSAN;
					this.dataGridView3.Rows[num].Cells["cAAOSEGBET"].Value = current.SEGBET;
					this.dataGridView3.Rows[num].Cells["cAAOSEGSIC"].Value = current.SEGSIC;
					this.dataGridView3.Rows[num].Cells["cAAOSEGSTR"].Value = current.SEGSTR;
					this.dataGridView3.Rows[num].Cells["cAAOKIT"].Value = current.KIT;
					this.dataGridView3.Rows[num].Cells["cAAOELWR"].Value = current.ELWR;
					this.dataGridView3.Rows[num].Cells["cAAOELBR"].Value = current.ELBR;
					this.dataGridView3.Rows[num].Cells["cAAOALBR"].Value = current.ALBR;
					this.dataGridView3.Rows[num].Cells["cAAOBABYNAW"].Value = current.BABYNAW;
					this.dataGridView3.Rows[num].Cells["cAAORADLADER"].Value = current.RADLADER;
					this.dataGridView3.Rows[num].Cells["cAAOKIPPER"].Value = current.KIPPER;
					this.dataGridView3.Rows[num].Cells["cAAOHR"].Value = current.HR;
					this.dataGridView3.Rows[num].Cells["cAAOPOLIZEI"].Value = current.POLIZEI;
					this.dataGridView3.Rows[num].Cells["cAAOABATEMSCHUTZ"].Value = current.AB_ATEMSCHUTZ;
					this.dataGridView3.Rows[num].Cells["cAAOABGEFAHRGUT"].Value = current.AB_GEFAHRGUT;
					this.dataGridView3.Rows[num].Cells["cAAOABLUEFTUNG"].Value = current.AB_LUEFTUNG;
					this.dataGridView3.Rows[num].Cells["cAAOABRETTMAT"].Value = current.AB_RETTMAT;
					this.dataGridView3.Rows[num].Cells["cAAOABRUESTMATERIAL"].Value = current.AB_RUESTMATERIAL;
					this.dataGridView3.Rows[num].Cells["cAAOABVENTILATOR"].Value = current.AB_VENTILATOR;
					// The counter is the only link between list position and grid row, so it must
					// advance once per entry, matching the single row added above.
					num++;
				}
			}
			catch (Exception)
			{
			}
		}
	}
}
