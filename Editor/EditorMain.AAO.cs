/*
 * These handlers form the AAO tab of the editor form, editing the records held in the gcspiel.AAO
 * list. Clicking a grid row loads the record at that list position into the tab's text boxes and
 * numeric fields. Saving either writes the fields back into that record or, when no ID is shown,
 * appends a new cAAO. Deleting removes the record at the shown position. The ID text box holds the
 * shared state that decides between update and append, and btnAAOFelder_Click empties it after
 * each save or delete. Every handler swallows its exceptions without any message.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


using ILS_Sim_V4;

namespace Editor
{
    public partial class EditorMain : Form
    {
        /// <summary>
        /// Loads the AAO record of the clicked grid row into the tab's controls, so that a later
        /// save updates that record in place.
        /// </summary>
        private void dataGridView3_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // The empty catch hides every failure here. For example, a click on the column header
            // arrives with e.RowIndex = -1, Rows[-1] throws, and nothing happens.
            try
            {
                // Convert.ToInt32 turns a null cell value into 0, so an empty cell passes this
                // test. The ToString call on the next line then throws, and the catch ends the
                // load silently.
                if (Convert.ToInt32(dataGridView3.Rows[e.RowIndex].Cells["cAAOID"].Value) >= 0)
                { 
                    // Clears all fields first, which also removes a yellow warning highlight. If
                    // one of the assignments below throws, the controls it has not reached yet
                    // show 0 instead of values from the record loaded earlier.
                    btnAAOFelder_Click(this, null);
                    // The grid's ID cell is used directly as the position in gcspiel.AAO. The
                    // record shown is whatever sits at that index now, not a record found by a
                    // search.
                    int AAO_ID = Convert.ToInt32(dataGridView3.Rows[e.RowIndex].Cells["cAAOID"].Value.ToString());
                    // A non-empty ID box is what makes btnAAOFelder's counterpart,
                    // btnAAOSpeichern_Click, overwrite this record instead of appending a new one.
                    tb_AAOID.Text = AAO_ID.ToString();
                    tb_AAOStichwort.Text = gcspiel.AAO[AAO_ID].Stichwort;
                    // The NumericUpDown.Value setter throws ArgumentOutOfRangeException for a
                    // value outside the control's Minimum..Maximum range. That ends the load at
                    // that field, and the catch hides it, so later fields stay at 0.
                    nud_Ortswehr.Value = gcspiel.AAO[AAO_ID].Ortswehr;
                    nud_LF.Value = gcspiel.AAO[AAO_ID].LF;
                    nud_TLF.Value = gcspiel.AAO[AAO_ID].TLF;
                    nud_TroTLF.Value = gcspiel.AAO[AAO_ID].TROTLF;
                    nud_HLF.Value = gcspiel.AAO[AAO_ID].HLF;
                    nud_DL.Value = gcspiel.AAO[AAO_ID].DL;
                    nud_RW.Value = gcspiel.AAO[AAO_ID].RW;
                    nud_TSA.Value = gcspiel.AAO[AAO_ID].TSA;
                    nud_TSF.Value = gcspiel.AAO[AAO_ID].TSF;
                    nud_OEL.Value = gcspiel.AAO[AAO_ID].OEL;
                    nud_UGOEL.Value = gcspiel.AAO[AAO_ID].UGOEL;
                    nud_Boot.Value = gcspiel.AAO[AAO_ID].BOOT;
                    nud_GWA.Value = gcspiel.AAO[AAO_ID].GW_A;
                    nud_GWLi.Value = gcspiel.AAO[AAO_ID].GW_LI;
                    nud_GWMess.Value = gcspiel.AAO[AAO_ID].GW_MESS;
                    nud_GWOl.Value = gcspiel.AAO[AAO_ID].GW_OEL;
                    nud_GWT.Value = gcspiel.AAO[AAO_ID].GW_T;
                    nud_GWS.Value = gcspiel.AAO[AAO_ID].GW_S;
                    nud_GWG.Value = gcspiel.AAO[AAO_ID].GW_G;
                    nud_GWU.Value = gcspiel.AAO[AAO_ID].GW_U;
                    nud_GWV.Value = gcspiel.AAO[AAO_ID].GW_V;
                    nud_GWW.Value = gcspiel.AAO[AAO_ID].GW_W;
                    nud_MZF.Value = gcspiel.AAO[AAO_ID].MZF;
                    nud_SW.Value = gcspiel.AAO[AAO_ID].SW;
                    nud_MTW.Value = gcspiel.AAO[AAO_ID].MTW;
                    nud_TW.Value = gcspiel.AAO[AAO_ID].TW;
                    nud_VLKW.Value = gcspiel.AAO[AAO_ID].VLKW;
                    nud_STW.Value = gcspiel.AAO[AAO_ID].STW;
                    nud_TM.Value = gcspiel.AAO[AAO_ID].TM;
                    nud_Raupe.Value = gcspiel.AAO[AAO_ID].RAUPE;
                    nud_Kran.Value = gcspiel.AAO[AAO_ID].KRAN;
                    nud_DMF.Value = gcspiel.AAO[AAO_ID].DMF;
                    nud_KBM.Value = gcspiel.AAO[AAO_ID].KBM;
                    nud_KBI.Value = gcspiel.AAO[AAO_ID].KBI;
                    nud_KBR.Value = gcspiel.AAO[AAO_ID].KBR;
                    nud_KEZ.Value = gcspiel.AAO[AAO_ID].KEZ;
                    nud_KDOW.Value = gcspiel.AAO[AAO_ID].KDOW;
                    nud_ELW1.Value = gcspiel.AAO[AAO_ID].ELW1;
                    nud_ELW2.Value = gcspiel.AAO[AAO_ID].ELW2;
                    nud_Orgl.Value = gcspiel.AAO[AAO_ID].ORGL;
                    nud_ELRD.Value = gcspiel.AAO[AAO_ID].ELRD;
                    nud_LNA.Value = gcspiel.AAO[AAO_ID].LNA;
                    nud_BRF.Value = gcspiel.AAO[AAO_ID].BRF;
                    nud_Ugsanel.Value = gcspiel.AAO[AAO_ID].UGSANEL;
                    nud_WRTF.Value = gcspiel.AAO[AAO_ID].WRTF;
                    nud_WW.Value = gcspiel.AAO[AAO_ID].WW;
                    nud_WRW.Value = gcspiel.AAO[AAO_ID].WRW;
                    nud_RHunde.Value = gcspiel.AAO[AAO_ID].RHUNDE;
                    nud_RTH.Value = gcspiel.AAO[AAO_ID].RTH;
                    nud_ITH.Value = gcspiel.AAO[AAO_ID].ITH;
                    nud_KTW.Value = gcspiel.AAO[AAO_ID].KTW;
                    nud_RTW.Value = gcspiel.AAO[AAO_ID].RTW;
                    nud_ITW.Value = gcspiel.AAO[AAO_ID].ITW;
                    nud_NEF.Value = gcspiel.AAO[AAO_ID].NEF;
                    nud_Hvo.Value = gcspiel.AAO[AAO_ID].HVO;
                    nud_SEGSan.Value = gcspiel.AAO[AAO_ID].SEGSAN;
                    nud_SEGBet.Value = gcspiel.AAO[AAO_ID].SEGBET;
                    nud_SEGSic.Value = gcspiel.AAO[AAO_ID].SEGSIC;
                    nud_SEGStr.Value = gcspiel.AAO[AAO_ID].SEGSTR;
                    nud_KIT.Value = gcspiel.AAO[AAO_ID].KIT;
                    nud_ELWR.Value = gcspiel.AAO[AAO_ID].ELWR;
                    nud_ELBR.Value = gcspiel.AAO[AAO_ID].ELBR;
                    nud_ALBR.Value = gcspiel.AAO[AAO_ID].ALBR;
                    nud_BabyNAW.Value = gcspiel.AAO[AAO_ID].BABYNAW;
                    nud_Radlader.Value = gcspiel.AAO[AAO_ID].RADLADER;
                    nud_Kipper.Value = gcspiel.AAO[AAO_ID].KIPPER;
                    nud_HR.Value = gcspiel.AAO[AAO_ID].HR;
                    nud_Polizei.Value = gcspiel.AAO[AAO_ID].POLIZEI;
                    // The AB_ values are loaded the same way into their own set of numeric
                    // controls. Each property copied here must also be written back in both
                    // branches of the save handler.
                    nud_AB_Atemschutz.Value = gcspiel.AAO[AAO_ID].AB_ATEMSCHUTZ;
                    nud_AB_Gefahrgut.Value = gcspiel.AAO[AAO_ID].AB_GEFAHRGUT;
                    nud_AB_Rettmat.Value = gcspiel.AAO[AAO_ID].AB_RETTMAT;
                    nud_AB_Lueftung.Value = gcspiel.AAO[AAO_ID].AB_LUEFTUNG;
                    nud_AB_Ruestmaterial.Value = gcspiel.AAO[AAO_ID].AB_RUESTMATERIAL;
                    nud_AB_Ventilator.Value = gcspiel.AAO[AAO_ID].AB_VENTILATOR;
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Saves the tab's fields. It updates the record at the position in tb_AAOID, or appends a
        /// new record when that box is empty. Afterwards it clears the fields and calls
        /// Refresh_AAO.
        /// </summary>
        private void btnAAOSpeichern_Click(object sender, EventArgs e)
        {
            try
            {
                // A keyword is the only required field. Its length is checked without trimming, so
                // a single space passes.
                if (tb_AAOStichwort.Text.Length > 0)
                {
                    // An ID is present only after a grid row was clicked, because
                    // btnAAOFelder_Click empties the box. An empty box therefore means this is a
                    // new record.
                    if (tb_AAOID.Text.Length > 0)
                    {
                        // The ID text is parsed again on every line. Non-numeric text throws a
                        // FormatException, and an index past the end throws
                        // ArgumentOutOfRangeException, both before any property is written.
                        // Convert.ToInt16(decimal) rounds to the nearest integer, with ties going
                        // to the even one, so 2.5 becomes 2. It throws OverflowException outside
                        // -32768..32767. A throw partway down leaves the properties above it
                        // already changed, and the catch hides this.
                        gcspiel.AAO[Convert.ToInt32(tb_AAOID.Text)].ALBR = Convert.ToInt16(nud_ALBR.Value);
                        gcspiel.AAO[Convert.ToInt32(tb_AAOID.Text)].BABYNAW = Convert.ToInt16(nud_BabyNAW.Value);
                        gcspiel.AAO[Convert.ToInt32(tb_AAOID.Text)].BOOT = Convert.ToInt16(nud_Boot.Value);
                        gcspiel.AAO[Convert.ToInt32(tb_AAOID.Text)].BRF = Convert.ToInt16(nud_BRF.Value);
                        gcspiel.AAO[Convert.ToInt32(tb_AAOID.Text)].DL = Convert.ToInt16(nud_DL.Value);
                        gcspiel.AAO[Convert.ToInt32(tb_AAOID.Text)].DMF = Convert.ToInt16(nud_DMF.Value);
                        gcspiel.AAO[Convert.ToInt32(tb_AAOID.Text)].ELBR = Convert.ToInt16(nud_ELBR.Value);
                        gcspiel.AAO[Convert.ToInt32(tb_AAOID.Text)].ELRD = Convert.ToInt16(nud_ELRD.Value);
                        gcspiel.AAO[Convert.ToInt32(tb_AAOID.Text)].ELW1 = Convert.ToInt16(nud_ELW1.Value);
                        gcspiel.AAO[Convert.ToInt32(tb_AAOID.Text)].ELW2 = Convert.ToInt16(nud_ELW2.Value);
                        gcspiel.AAO[Convert.ToInt32(tb_AAOID.Text)].ELWR = Convert.ToInt16(nud_ELWR.Value);
                        gcspiel.AAO[Convert.ToInt32(tb_AAOID.Text)].GW_A = Convert.ToInt16(nud_GWA.Value);
                        gcspiel.AAO[Convert.ToInt32(tb_AAOID.Text)].GW_G = Convert.ToInt16(nud_GWG.Value);
                        gcspiel.AAO[Convert.ToInt32(tb_AAOID.Text)].GW_LI = Convert.ToInt16(nud_GWLi.Value);
                        gcspiel.AAO[Convert.ToInt32(tb_AAOID.Text)].GW_MESS = Convert.ToInt16(nud_GWMess.Value);
                        gcspiel.AAO[Convert.ToInt32(tb_AAOID.Text)].GW_OEL = Convert.ToInt16(nud_GWOl.Value);
                        gcspiel.AAO[Convert.ToInt32(tb_AAOID.Text)].GW_S = Convert.ToInt16(nud_GWS.Value);
                        gcspiel.AAO[Convert.ToInt32(tb_AAOID.Text)].GW_T = Convert.ToInt16(nud_GWT.Value);
                        gcspiel.AAO[Convert.ToInt32(tb_AAOID.Text)].GW_U = Convert.ToInt16(nud_GWU.Value);
                        gcspiel.AAO[Convert.ToInt32(tb_AAOID.Text)].GW_V = Convert.ToInt16(nud_GWV.Value);
                        gcspiel.AAO[Convert.ToInt32(tb_AAOID.Text)].GW_W = Convert.ToInt16(nud_GWW.Value);
                        gcspiel.AAO[Convert.ToInt32(tb_AAOID.Text)].HLF = Convert.ToInt16(nud_HLF.Value);
                        gcspiel.AAO[Convert.ToInt32(tb_AAOID.Text)].HR = Convert.ToInt16(nud_HR.Value);
                        gcspiel.AAO[Convert.ToInt32(tb_AAOID.Text)].HVO = Convert.ToInt16(nud_Hvo.Value);
                        gcspiel.AAO[Convert.ToInt32(tb_AAOID.Text)].ITH = Convert.ToInt16(nud_ITH.Value);
                        gcspiel.AAO[Convert.ToInt32(tb_AAOID.Text)].KBI = Convert.ToInt16(nud_KBI.Value);
                        gcspiel.AAO[Convert.ToInt32(tb_AAOID.Text)].KBM = Convert.ToInt16(nud_KBM.Value);
                        gcspiel.AAO[Convert.ToInt32(tb_AAOID.Text)].KBR = Convert.ToInt16(nud_KBR.Value);
                        gcspiel.AAO[Convert.ToInt32(tb_AAOID.Text)].KDOW = Convert.ToInt16(nud_KDOW.Value);
                        gcspiel.AAO[Convert.ToInt32(tb_AAOID.Text)].KEZ = Convert.ToInt16(nud_KEZ.Value);
                        gcspiel.AAO[Convert.ToInt32(tb_AAOID.Text)].KIT = Convert.ToInt16(nud_KIT.Value);
                        gcspiel.AAO[Convert.ToInt32(tb_AAOID.Text)].KIPPER = Convert.ToInt16(nud_Kipper.Value);
                        gcspiel.AAO[Convert.ToInt32(tb_AAOID.Text)].KRAN = Convert.ToInt16(nud_Kran.Value);
                        gcspiel.AAO[Convert.ToInt32(tb_AAOID.Text)].KTW = Convert.ToInt16(nud_KTW.Value);
                        gcspiel.AAO[Convert.ToInt32(tb_AAOID.Text)].LF = Convert.ToInt16(nud_LF.Value);
                        gcspiel.AAO[Convert.ToInt32(tb_AAOID.Text)].LNA = Convert.ToInt16(nud_LNA.Value);
                        gcspiel.AAO[Convert.ToInt32(tb_AAOID.Text)].MTW = Convert.ToInt16(nud_MTW.Value);
                        gcspiel.AAO[Convert.ToInt32(tb_AAOID.Text)].MZF = Convert.ToInt16(nud_MZF.Value);
                        gcspiel.AAO[Convert.ToInt32(tb_AAOID.Text)].NEF = Convert.ToInt16(nud_NEF.Value);
                        gcspiel.AAO[Convert.ToInt32(tb_AAOID.Text)].OEL = Convert.ToInt16(nud_OEL.Value);
                        gcspiel.AAO[Convert.ToInt32(tb_AAOID.Text)].ORGL = Convert.ToInt16(nud_Orgl.Value);
                        gcspiel.AAO[Convert.ToInt32(tb_AAOID.Text)].Ortswehr = Convert.ToInt16(nud_Ortswehr.Value);
                        gcspiel.AAO[Convert.ToInt32(tb_AAOID.Text)].POLIZEI = Convert.ToInt16(nud_Polizei.Value);
                        gcspiel.AAO[Convert.ToInt32(tb_AAOID.Text)].RADLADER = Convert.ToInt16(nud_Radlader.Value);
                        gcspiel.AAO[Convert.ToInt32(tb_AAOID.Text)].RAUPE = Convert.ToInt16(nud_Raupe.Value);
                        gcspiel.AAO[Convert.ToInt32(tb_AAOID.Text)].RHUNDE = Convert.ToInt16(nud_RHunde.Value);
                        gcspiel.AAO[Convert.ToInt32(tb_AAOID.Text)].RTH = Convert.ToInt16(nud_RTH.Value);
                        gcspiel.AAO[Convert.ToInt32(tb_AAOID.Text)].RTW = Convert.ToInt16(nud_RTW.Value);
                        gcspiel.AAO[Convert.ToInt32(tb_AAOID.Text)].ITW = Convert.ToInt16(nud_ITW.Value);
                        gcspiel.AAO[Convert.ToInt32(tb_AAOID.Text)].RW = Convert.ToInt16(nud_RW.Value);
                        gcspiel.AAO[Convert.ToInt32(tb_AAOID.Text)].SEGBET = Convert.ToInt16(nud_SEGBet.Value);
                        gcspiel.AAO[Convert.ToInt32(tb_AAOID.Text)].SEGSAN = Convert.ToInt16(nud_SEGSan.Value);
                        gcspiel.AAO[Convert.ToInt32(tb_AAOID.Text)].SEGSIC = Convert.ToInt16(nud_SEGSic.Value);
                        gcspiel.AAO[Convert.ToInt32(tb_AAOID.Text)].SEGSTR = Convert.ToInt16(nud_SEGStr.Value);
                        // The keyword is stored exactly as typed, with no trimming.
                        gcspiel.AAO[Convert.ToInt32(tb_AAOID.Text)].Stichwort = tb_AAOStichwort.Text;
                        gcspiel.AAO[Convert.ToInt32(tb_AAOID.Text)].STW = Convert.ToInt16(nud_STW.Value);
                        gcspiel.AAO[Convert.ToInt32(tb_AAOID.Text)].SW = Convert.ToInt16(nud_SW.Value);
                        gcspiel.AAO[Convert.ToInt32(tb_AAOID.Text)].TLF = Convert.ToInt16(nud_TLF.Value);
                        gcspiel.AAO[Convert.ToInt32(tb_AAOID.Text)].TM = Convert.ToInt16(nud_TM.Value);
                        gcspiel.AAO[Convert.ToInt32(tb_AAOID.Text)].TROTLF = Convert.ToInt16(nud_TroTLF.Value);
                        gcspiel.AAO[Convert.ToInt32(tb_AAOID.Text)].TSA = Convert.ToInt16(nud_TSA.Value);
                        gcspiel.AAO[Convert.ToInt32(tb_AAOID.Text)].TSF = Convert.ToInt16(nud_TSF.Value);
                        gcspiel.AAO[Convert.ToInt32(tb_AAOID.Text)].TW = Convert.ToInt16(nud_TW.Value);
                        gcspiel.AAO[Convert.ToInt32(tb_AAOID.Text)].UGOEL = Convert.ToInt16(nud_UGOEL.Value);
                        gcspiel.AAO[Convert.ToInt32(tb_AAOID.Text)].UGSANEL = Convert.ToInt16(nud_Ugsanel.Value);
                        gcspiel.AAO[Convert.ToInt32(tb_AAOID.Text)].VLKW = Convert.ToInt16(nud_VLKW.Value);
                        gcspiel.AAO[Convert.ToInt32(tb_AAOID.Text)].WRTF = Convert.ToInt16(nud_WRTF.Value);
                        gcspiel.AAO[Convert.ToInt32(tb_AAOID.Text)].WRW = Convert.ToInt16(nud_WRW.Value);
                        gcspiel.AAO[Convert.ToInt32(tb_AAOID.Text)].WW = Convert.ToInt16(nud_WW.Value);

                        // The AB_ properties follow the same pattern. Keep this list in step with
                        // the load handler and the new-record branch below.
                        gcspiel.AAO[Convert.ToInt32(tb_AAOID.Text)].AB_ATEMSCHUTZ = Convert.ToInt16(nud_AB_Atemschutz.Value);
                        gcspiel.AAO[Convert.ToInt32(tb_AAOID.Text)].AB_GEFAHRGUT = Convert.ToInt16(nud_AB_Gefahrgut.Value);
                        gcspiel.AAO[Convert.ToInt32(tb_AAOID.Text)].AB_RETTMAT = Convert.ToInt16(nud_AB_Rettmat.Value);
                        gcspiel.AAO[Convert.ToInt32(tb_AAOID.Text)].AB_LUEFTUNG = Convert.ToInt16(nud_AB_Lueftung.Value);
                        gcspiel.AAO[Convert.ToInt32(tb_AAOID.Text)].AB_RUESTMATERIAL = Convert.ToInt16(nud_AB_Ruestmaterial.Value);
                        gcspiel.AAO[Convert.ToInt32(tb_AAOID.Text)].AB_VENTILATOR = Convert.ToInt16(nud_AB_Ventilator.Value);
                    }
                    else
                    {

                        // The new record is filled completely before it is added to the list. A
                        // conversion that throws in this branch therefore adds nothing to
                        // gcspiel.AAO.
                        cAAO AAO_backup = new cAAO();
                        AAO_backup.ALBR = Convert.ToInt16(nud_ALBR.Value);
                        AAO_backup.BABYNAW = Convert.ToInt16(nud_BabyNAW.Value);
                        AAO_backup.BOOT = Convert.ToInt16(nud_Boot.Value);
                        AAO_backup.BRF = Convert.ToInt16(nud_BRF.Value);
                        AAO_backup.DL = Convert.ToInt16(nud_DL.Value);
                        AAO_backup.DMF = Convert.ToInt16(nud_DMF.Value);
                        AAO_backup.ELBR = Convert.ToInt16(nud_ELBR.Value);
                        AAO_backup.ELRD = Convert.ToInt16(nud_ELRD.Value);
                        AAO_backup.ELW1 = Convert.ToInt16(nud_ELW1.Value);
                        AAO_backup.ELW2 = Convert.ToInt16(nud_ELW2.Value);
                        AAO_backup.ELWR = Convert.ToInt16(nud_ELWR.Value);
                        AAO_backup.GW_A = Convert.ToInt16(nud_GWA.Value);
                        AAO_backup.GW_G = Convert.ToInt16(nud_GWG.Value);
                        AAO_backup.GW_LI = Convert.ToInt16(nud_GWLi.Value);
                        AAO_backup.GW_MESS = Convert.ToInt16(nud_GWMess.Value);
                        AAO_backup.GW_OEL = Convert.ToInt16(nud_GWOl.Value);
                        AAO_backup.GW_S = Convert.ToInt16(nud_GWS.Value);
                        AAO_backup.GW_T = Convert.ToInt16(nud_GWT.Value);
                        AAO_backup.GW_U = Convert.ToInt16(nud_GWU.Value);
                        AAO_backup.GW_V = Convert.ToInt16(nud_GWV.Value);
                        AAO_backup.GW_W = Convert.ToInt16(nud_GWW.Value);
                        AAO_backup.HLF = Convert.ToInt16(nud_HLF.Value);
                        AAO_backup.HR = Convert.ToInt16(nud_HR.Value);
                        AAO_backup.HVO = Convert.ToInt16(nud_Hvo.Value);
                        AAO_backup.ITH = Convert.ToInt16(nud_ITH.Value);
                        AAO_backup.KBI = Convert.ToInt16(nud_KBI.Value);
                        AAO_backup.KBM = Convert.ToInt16(nud_KBM.Value);
                        AAO_backup.KBR = Convert.ToInt16(nud_KBR.Value);
                        AAO_backup.KDOW = Convert.ToInt16(nud_KDOW.Value);
                        AAO_backup.KEZ = Convert.ToInt16(nud_KEZ.Value);
                        AAO_backup.KIT = Convert.ToInt16(nud_KIT.Value);
                        AAO_backup.KIPPER = Convert.ToInt16(nud_Kipper.Value);
                        AAO_backup.KRAN = Convert.ToInt16(nud_Kran.Value);
                        AAO_backup.KTW = Convert.ToInt16(nud_KTW.Value);
                        AAO_backup.LF = Convert.ToInt16(nud_LF.Value);
                        AAO_backup.LNA = Convert.ToInt16(nud_LNA.Value);
                        AAO_backup.MTW = Convert.ToInt16(nud_MTW.Value);
                        AAO_backup.MZF = Convert.ToInt16(nud_MZF.Value);
                        AAO_backup.NEF = Convert.ToInt16(nud_NEF.Value);
                        AAO_backup.OEL = Convert.ToInt16(nud_OEL.Value);
                        AAO_backup.ORGL = Convert.ToInt16(nud_Orgl.Value);
                        AAO_backup.Ortswehr = Convert.ToInt16(nud_Ortswehr.Value);
                        AAO_backup.POLIZEI = Convert.ToInt16(nud_Polizei.Value);
                        AAO_backup.RADLADER = Convert.ToInt16(nud_Radlader.Value);
                        AAO_backup.RAUPE = Convert.ToInt16(nud_Raupe.Value);
                        AAO_backup.RHUNDE = Convert.ToInt16(nud_RHunde.Value);
                        AAO_backup.RTH = Convert.ToInt16(nud_RTH.Value);
                        AAO_backup.RTW = Convert.ToInt16(nud_RTW.Value);
                        AAO_backup.ITW = Convert.ToInt16(nud_ITW.Value);
                        AAO_backup.RW = Convert.ToInt16(nud_RW.Value);
                        AAO_backup.SEGBET = Convert.ToInt16(nud_SEGBet.Value);
                        AAO_backup.SEGSAN = Convert.ToInt16(nud_SEGSan.Value);
                        AAO_backup.SEGSIC = Convert.ToInt16(nud_SEGSic.Value);
                        AAO_backup.SEGSTR = Convert.ToInt16(nud_SEGStr.Value);
                        // The keyword is copied as typed. The length check above guarantees it has
                        // at least one character.
                        AAO_backup.Stichwort = tb_AAOStichwort.Text;
                        AAO_backup.STW = Convert.ToInt16(nud_STW.Value);
                        AAO_backup.SW = Convert.ToInt16(nud_SW.Value);
                        AAO_backup.TLF = Convert.ToInt16(nud_TLF.Value);
                        AAO_backup.TM = Convert.ToInt16(nud_TM.Value);
                        AAO_backup.TROTLF = Convert.ToInt16(nud_TroTLF.Value);
                        AAO_backup.TSA = Convert.ToInt16(nud_TSA.Value);
                        AAO_backup.TSF = Convert.ToInt16(nud_TSF.Value);
                        AAO_backup.TW = Convert.ToInt16(nud_TW.Value);
                        AAO_backup.UGOEL = Convert.ToInt16(nud_UGOEL.Value);
                        AAO_backup.UGSANEL = Convert.ToInt16(nud_Ugsanel.Value);
                        AAO_backup.VLKW = Convert.ToInt16(nud_VLKW.Value);
                        AAO_backup.WRTF = Convert.ToInt16(nud_WRTF.Value);
                        AAO_backup.WRW = Convert.ToInt16(nud_WRW.Value);
                        AAO_backup.WW = Convert.ToInt16(nud_WW.Value);

                        // This is the same AB_ group as in the update branch, taken from the same
                        // controls.
                        AAO_backup.AB_ATEMSCHUTZ = Convert.ToInt16(nud_AB_Atemschutz.Value);
                        AAO_backup.AB_GEFAHRGUT = Convert.ToInt16(nud_AB_Gefahrgut.Value);
                        AAO_backup.AB_RETTMAT = Convert.ToInt16(nud_AB_Rettmat.Value);
                        AAO_backup.AB_LUEFTUNG = Convert.ToInt16(nud_AB_Lueftung.Value);
                        AAO_backup.AB_RUESTMATERIAL = Convert.ToInt16(nud_AB_Ruestmaterial.Value);
                        AAO_backup.AB_VENTILATOR = Convert.ToInt16(nud_AB_Ventilator.Value);

                        // The record is appended at the end of the list. Its index, the list count
                        // minus 1 after the add, is the position that later clicks and deletes use
                        // for it.
                        gcspiel.AAO.Add(AAO_backup);
                    }
                    // Clearing the fields empties tb_AAOID. Without this, a second save would
                    // overwrite the record just saved instead of creating another one. This line
                    // and the refresh below are skipped when any step above throws.
                    btnAAOFelder_Click(this, null);

                    // This runs only after the list has been changed successfully. An exception
                    // earlier in the method jumps straight to the catch.
                    Refresh_AAO();
                }
                else
                {
                    // The yellow background stays until btnAAOFelder_Click resets the back colours
                    // of the text boxes.
                    tb_AAOStichwort.BackColor = Color.Yellow;
                    MessageBox.Show("Es wurden nicht alle notwendigen Felder ausgefüllt", "Warnung");
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Removes the record at the position shown in tb_AAOID after the user confirms with Yes.
        /// </summary>
        private void btnAAOLoeschen_Click(object sender, EventArgs e)
        {
            try
            {
                // Nothing can be deleted until a grid row has loaded an ID. After a save or delete
                // the box is empty again.
                if (tb_AAOID.Text.Length > 0)
                {
                    if (MessageBox.Show("Datensatz löschen ?", "Löschen", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        // RemoveRange with a count of 1 removes exactly one element, and every
                        // later element moves down one index. For example, with five records,
                        // deleting index 2 makes the record that was at 3 sit at 2. Any index
                        // taken from before the removal now points to a different record.
                        // Non-numeric or out-of-range ID text throws here, and the catch hides it.
                        gcspiel.AAO.RemoveRange(Convert.ToInt32(tb_AAOID.Text), 1);
                        // The refresh runs right after the removal, so the grid is rebuilt from
                        // the shifted list before another row can be clicked.
                        Refresh_AAO();
                        // Emptying tb_AAOID matters after a delete. A save would otherwise write
                        // into whichever record has moved into the deleted position.
                        btnAAOFelder_Click(this, null);
                    }
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Resets the tab: every text box is emptied and given its default back colour, and every
        /// numeric field is set to 0. The other handlers call it with null arguments, which it
        /// never reads.
        /// </summary>
        private void btnAAOFelder_Click(object sender, EventArgs e)
        {
            try
            {
                NumericUpDown nudtemp = new NumericUpDown();
                TextBox tbtemp = new TextBox();
                // Control.Controls lists only the direct children of tabPage4. A text box or
                // numeric field placed inside a container on the tab is not reset by this loop.
                foreach (Control ControlCurrent in tabPage4.Controls)
                {
                    if (ControlCurrent is TextBox)
                    {
                        tbtemp = (TextBox)ControlCurrent;
                        tbtemp.Clear();
                        // Color.FromName("Window") gives the system Window colour, the normal text
                        // box background. This undoes the yellow warning set by the save handler.
                        tbtemp.BackColor = Color.FromName("Window");
                    }
                    if (ControlCurrent is NumericUpDown)
                    {
                        nudtemp = (NumericUpDown)ControlCurrent;
                        // Setting Value to 0 throws when a control's Minimum is above 0. The catch
                        // then ends the whole loop, and the controls after it keep their values.
                        nudtemp.Value = 0;
                    }
                }
            }
            catch (Exception)
            {

            }
        }

        
    }
}
