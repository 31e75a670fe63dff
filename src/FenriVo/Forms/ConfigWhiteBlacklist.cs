/*
 * Edits four numeric lists held in iTCform.baseDadosPrincipal (whitelist and blacklist, each for
 * originated and received calls) plus one on/off flag per list. loadData copies the flags into the
 * checkboxes and the first 25 entries of each list into its grid. A cell edit is written back to
 * its list at once through DataGridView1_CellValueChanged, but the flags go back only when getData
 * is called. Typing in the grid cells is limited to digits and backspace by hooking each editing
 * TextBox. Both loadData and getData re-run themselves on the UI thread when called from another
 * thread.
 */
using FenriVo.Util;
using System;
using System.Windows.Forms;

namespace FenriVo.Forms {
    public partial class ConfigWhiteBlacklist : UserControl {
        /// <summary>
        /// Owner whose baseDadosPrincipal is read and written by every data method here; texto is
        /// taken from it in the constructor.
        /// </summary>
        private ITCform iTCform;
        private Textos texto;
        
        /// <summary>
        /// InitializeComponent must run before the translation and loadData calls because both
        /// touch designer controls. The grid event handlers are attached only after the first
        /// loadData, so that initial fill runs with no handler in place; later public calls to
        /// loadData run with them attached.
        /// </summary>
        public ConfigWhiteBlacklist(ITCform _iTCform) {
            this.iTCform = _iTCform;
            this.texto = iTCform.texto;
            InitializeComponent();
            alteracaoTextoTraducao();
            this.loadData();
            permitirEdicao(true);
            dataGridViewWhitelistOrig.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(dataGridView1_EditingControlShowing);
            dataGridViewWhitelistOrig.CellValueChanged += new DataGridViewCellEventHandler(this.DataGridView1_CellValueChanged);
            dataGridViewWhitelistRec.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(dataGridView1_EditingControlShowing);
            dataGridViewWhitelistRec.CellValueChanged += new DataGridViewCellEventHandler(this.DataGridView1_CellValueChanged);
            dataGridViewBlacklistRec.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(dataGridView1_EditingControlShowing);
            dataGridViewBlacklistRec.CellValueChanged += new DataGridViewCellEventHandler(this.DataGridView1_CellValueChanged);
            dataGridViewBlacklistOrig.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(dataGridView1_EditingControlShowing);
            dataGridViewBlacklistOrig.CellValueChanged += new DataGridViewCellEventHandler(this.DataGridView1_CellValueChanged);
        }

        /// <summary>
        /// Overwrites the designer's fixed captions, headers and tooltips with text looked up
        /// through texto, covering both columns and the checkbox of all four grids plus both group
        /// box titles.
        /// </summary>
        private void alteracaoTextoTraducao() {
            groupBoxBlackList.Text = texto.getTexto(frase.BLACKLIST);
            posicao4.HeaderText = texto.getTexto(frase.POSICAO);
            numero4.HeaderText = texto.getTexto(frase.PREFIXO_NUMERO);
            numero4.ToolTipText = texto.getTexto(frase.DIGITE_PREFIXO);
            checkBoxBlacklistRec.Text = texto.getTexto(frase.HABILITAR_BLACK_LIST_CHAMADAS_RECEBIDAS);
            posicao3.HeaderText = texto.getTexto(frase.POSICAO);
            numero3.HeaderText = texto.getTexto(frase.PREFIXO_NUMERO);
            numero3.ToolTipText = texto.getTexto(frase.DIGITE_PREFIXO);
            checkBoxBlacklistOrig.Text = texto.getTexto(frase.HABILITAR_BLACK_LIST_CHAMADAS_ORIGINADAS);
            groupBoxWhitelist.Text = texto.getTexto(frase.WHITELIST);
            posicao2.HeaderText = texto.getTexto(frase.POSICAO);
            numero2.HeaderText = texto.getTexto(frase.PREFIXO_NUMERO);
            numero2.ToolTipText = texto.getTexto(frase.DIGITE_PREFIXO);
            checkBoxWhitelistRec.Text = texto.getTexto(frase.HABILITAR_WHITELIST_LIST_CHAMADAS_RECEBIDAS);
            posicao1.HeaderText = texto.getTexto(frase.POSICAO);
            numero1.HeaderText = texto.getTexto(frase.PREFIXO_NUMERO);
            numero1.ToolTipText = texto.getTexto(frase.DIGITE_PREFIXO);
            checkBoxWhitelistOrig.Text = texto.getTexto(frase.HABILITAR_WHITELIST_LIST_CHAMADAS_ORIGINADAS);
        }

        /// <summary>
        /// The position columns are made read-only whatever state is, so only the number columns
        /// and the checkboxes follow the flag. Rows cannot be added or deleted by the user in any
        /// grid (set in the designer), so the row count stays at what loadData puts there.
        /// </summary>
        public void permitirEdicao(Boolean state) {
            posicao1.ReadOnly = true;
            posicao2.ReadOnly = true;
            posicao3.ReadOnly = true;
            posicao4.ReadOnly = true;
            if (state == true) {
                numero1.ReadOnly = false;
                numero2.ReadOnly = false;
                numero3.ReadOnly = false;
                numero4.ReadOnly = false;
                checkBoxWhitelistOrig.Enabled = true;
                checkBoxWhitelistRec.Enabled = true;
                checkBoxBlacklistOrig.Enabled = true;
                checkBoxBlacklistRec.Enabled = true;
            } else {
                numero1.ReadOnly = true;
                numero2.ReadOnly = true;
                numero3.ReadOnly = true;
                numero4.ReadOnly = true;
                checkBoxWhitelistOrig.Enabled = false;
                checkBoxWhitelistRec.Enabled = false;
                checkBoxBlacklistOrig.Enabled = false;
                checkBoxBlacklistRec.Enabled = false;
            }
        }

        public void loadData() {
            // Invoke is synchronous, so the caller waits until the UI-thread copy has finished
            // before this call returns.
            if (this.InvokeRequired) { this.Invoke(new Action(loadData)); return; }
            // Each flag maps straight to a checked or unchecked box; the four blocks differ only
            // in which flag and checkbox they pair.
            if (iTCform.baseDadosPrincipal.whitelistOrig_estado == true) {
                checkBoxWhitelistOrig.CheckState = CheckState.Checked;
            } else {
                checkBoxWhitelistOrig.CheckState = CheckState.Unchecked;
            }
            if (iTCform.baseDadosPrincipal.whitelistRec_estado == true) {
                checkBoxWhitelistRec.CheckState = CheckState.Checked;
            } else {
                checkBoxWhitelistRec.CheckState = CheckState.Unchecked;
            }
            if (iTCform.baseDadosPrincipal.blacklistOrig_estado == true) {
                checkBoxBlacklistOrig.CheckState = CheckState.Checked;
            } else {
                checkBoxBlacklistOrig.CheckState = CheckState.Unchecked;
            }
            if (iTCform.baseDadosPrincipal.blacklistRec_estado == true) {
                checkBoxBlacklistRec.CheckState = CheckState.Checked;
            } else {
                checkBoxBlacklistRec.CheckState = CheckState.Unchecked;
            }
            // Clearing first means repeated calls replace the rows instead of appending another
            // 25.
            dataGridViewWhitelistOrig.Rows.Clear();
            dataGridViewWhitelistRec.Rows.Clear();
            dataGridViewBlacklistOrig.Rows.Clear();
            dataGridViewBlacklistRec.Rows.Clear();
            // Exactly 25 rows per grid, so each list must hold at least 25 entries or indexing
            // throws. The first cell is the row index plus a per-grid offset: row 0 of the
            // originated whitelist shows "431" and row 24 shows "455"; the received whitelist
            // starts at 531, the originated blacklist at 811 and the received blacklist at 911.
            for (int i = 0; i < 25; i++) {
                this.dataGridViewWhitelistOrig.Rows.Add((i + 431).ToString(), iTCform.baseDadosPrincipal.whitelistOrig_listaNumeros[i]);
                this.dataGridViewWhitelistRec.Rows.Add((i + 531).ToString(), iTCform.baseDadosPrincipal.whitelistRec_listaNumeros[i]);
                this.dataGridViewBlacklistOrig.Rows.Add((i + 811).ToString(), iTCform.baseDadosPrincipal.blacklistOrig_listaNumeros[i]);
                this.dataGridViewBlacklistRec.Rows.Add((i + 911).ToString(), iTCform.baseDadosPrincipal.blacklistRec_listaNumeros[i]);
                // Console.Write adds no newline, so the 25 outputs run together on one line.
                Console.Write(texto.getTexto(frase.LISTA) + i);
            }
        }

        /// <summary>
        /// Copies back only the four flags; list entries are not read here because the
        /// CellValueChanged handler already stores them as they are edited. Any CheckState other
        /// than Checked is stored as false.
        /// </summary>
        public void getData() {
            if (this.InvokeRequired) { this.Invoke(new Action(getData)); return; }
            if (checkBoxWhitelistOrig.CheckState == CheckState.Checked) {
                iTCform.baseDadosPrincipal.whitelistOrig_estado = true;
            } else {
                iTCform.baseDadosPrincipal.whitelistOrig_estado = false;
            }
            if (checkBoxWhitelistRec.CheckState == CheckState.Checked) {
                iTCform.baseDadosPrincipal.whitelistRec_estado = true;
            } else {
                iTCform.baseDadosPrincipal.whitelistRec_estado = false;
            }
            if (checkBoxBlacklistOrig.CheckState == CheckState.Checked) {
                iTCform.baseDadosPrincipal.blacklistOrig_estado = true;
            } else {
                iTCform.baseDadosPrincipal.blacklistOrig_estado = false;
            }
            if (checkBoxBlacklistRec.CheckState == CheckState.Checked) {
                iTCform.baseDadosPrincipal.blacklistRec_estado = true;
            } else {
                iTCform.baseDadosPrincipal.blacklistRec_estado = false;
            }
            
        }

        /// <summary>
        /// The grid can hand back the same TextBox for later cell edits, so the handler is removed
        /// before it is added; without the removal it would pile up and run once per earlier edit.
        /// </summary>
        private void dataGridView1_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e) {
            //Verificar textBox
            if (e.Control is TextBox) {
                TextBox tb = e.Control as TextBox;
                tb.KeyPress -= new KeyPressEventHandler(tb_KeyPress);
                tb.KeyPress += new KeyPressEventHandler(tb_KeyPress);
            }
        }

        //Evento para so deixar digitar numeros no textbox
        private void tb_KeyPress(object sender, KeyPressEventArgs e) {
            // Verificação no carácter, somente números = true, sen números = false
            if (!Char.IsDigit(e.KeyChar) &&
                //O carácter e diferente a 'backspace' ? e true
                e.KeyChar != (char)Keys.Back) {
                //Para o evento
                e.Handled = true;
            }
        }

        /// <summary>
        /// Picks the target list by comparing the sender's Name with the designer names, so
        /// renaming a grid's Name silently stops its edits being saved. The row index is used
        /// directly as the list index: an edit in row 3 of dataGridViewBlacklistRec writes
        /// blacklistRec_listaNumeros[3], not the shown position 914. Column 1 is the number column;
        /// a null cell value is stored as an empty string.
        /// </summary>
        private void DataGridView1_CellValueChanged(object sender, DataGridViewCellEventArgs e) {
            DataGridView dg = sender as DataGridView;
            Console.WriteLine("DataGridView: " + dg.Name);
            Console.WriteLine("LinhaAlterada: " + e.RowIndex);
            switch (dg.Name) {
                // The four cases are identical apart from which grid is read and which list is
                // written.
                case "dataGridViewWhitelistOrig":
                    if (dataGridViewWhitelistOrig.Rows[e.RowIndex].Cells[1].Value != null)
                        iTCform.baseDadosPrincipal.whitelistOrig_listaNumeros[e.RowIndex] = dataGridViewWhitelistOrig.Rows[e.RowIndex].Cells[1].Value.ToString();
                    else
                        iTCform.baseDadosPrincipal.whitelistOrig_listaNumeros[e.RowIndex] = "";
                    break;
                case "dataGridViewWhitelistRec":
                    if (dataGridViewWhitelistRec.Rows[e.RowIndex].Cells[1].Value != null)
                        iTCform.baseDadosPrincipal.whitelistRec_listaNumeros[e.RowIndex] = dataGridViewWhitelistRec.Rows[e.RowIndex].Cells[1].Value.ToString();
                    else
                        iTCform.baseDadosPrincipal.whitelistRec_listaNumeros[e.RowIndex] = "";
                    break;
                case "dataGridViewBlacklistOrig":
                    if (dataGridViewBlacklistOrig.Rows[e.RowIndex].Cells[1].Value != null)
                        iTCform.baseDadosPrincipal.blacklistOrig_listaNumeros[e.RowIndex] = dataGridViewBlacklistOrig.Rows[e.RowIndex].Cells[1].Value.ToString();
                    else
                        iTCform.baseDadosPrincipal.blacklistOrig_listaNumeros[e.RowIndex] = "";
                    break;
                case "dataGridViewBlacklistRec":
                    if (dataGridViewBlacklistRec.Rows[e.RowIndex].Cells[1].Value != null)
                        iTCform.baseDadosPrincipal.blacklistRec_listaNumeros[e.RowIndex] = dataGridViewBlacklistRec.Rows[e.RowIndex].Cells[1].Value.ToString();
                    else
                        iTCform.baseDadosPrincipal.blacklistRec_listaNumeros[e.RowIndex] = "";
                    break;
                // A grid whose Name matches none of the four is ignored, so its edits reach no
                // list.
                default:
                    break;
            }
        }
        
    }
}
