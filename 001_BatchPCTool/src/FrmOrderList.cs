using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace Batch_PC_Tool
{
    /// <summary>
    /// Grid form that displays all of the orders in the project, and allows editing of each order.
    /// </summary>
    public class FrmOrderList : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;
        private Label lblOrders;
        private DataGridView dataGridView1;
        /// <summary>
        /// UNKNOWN never equals a real language, so the first LoadText always loads the strings.
        /// </summary>
        private Language.lang m_lCurLanguage = Language.lang.UNKNOWN;

        private Terminal m_rTerm;						// Reference to the terminal
        private DataTable m_rDataTable;
        private DataSet m_rDataSet = new DataSet();		// This form just fills this list in memory.

        // Column Text variables
        private string m_sColHdr1 = "ID";
        private string m_sColHdr2 = "Description";
        private string m_sColHdr3 = "Master Recipe";
        private string m_sColHdr4 = "Number of Batches";
        private string m_sColHdr5 = "Target";

        /// <summary>
        /// Constructor method, called to initialize the component.
        /// </summary>
        public FrmOrderList()
        {
            // Required for Windows Form Designer support
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lblOrders = new System.Windows.Forms.Label();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // lblOrders
            // 
            this.lblOrders.AutoSize = true;
            this.lblOrders.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOrders.Location = new System.Drawing.Point(331, 9);
            this.lblOrders.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblOrders.Name = "lblOrders";
            this.lblOrders.Size = new System.Drawing.Size(75, 22);
            this.lblOrders.TabIndex = 3;
            this.lblOrders.Text = "Orders";
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToOrderColumns = true;
            this.dataGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Location = new System.Drawing.Point(1, 49);
            this.dataGridView1.Margin = new System.Windows.Forms.Padding(4);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(757, 478);
            this.dataGridView1.TabIndex = 2;
            this.dataGridView1.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellDoubleClick);
            this.dataGridView1.CellContentDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellContentDoubleClick);
            this.dataGridView1.RowHeaderMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridView1_RowHeaderMouseDoubleClick);
            this.dataGridView1.Paint += new System.Windows.Forms.PaintEventHandler(this.dataGridView1_Paint);
            this.dataGridView1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dataGridView1_KeyDown);
            this.dataGridView1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dataGridView1_KeyUp);
            // 
            // FrmOrderList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(758, 528);
            this.Controls.Add(this.lblOrders);
            this.Controls.Add(this.dataGridView1);
            this.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "FrmOrderList";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "OrderList";
            this.Resize += new System.EventHandler(this.FrmOrderList_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private void FrmOrderList_Resize(object sender, System.EventArgs e)
        {
            // Keeps the title label centred horizontally whenever the form is resized.
            lblOrders.Left = (this.Width - lblOrders.Width) / 2;
        }

        private void LoadText()
        {
            // Strings are reloaded only when the language has changed since the last load. The
            // headers cached here are applied the next time UpdateList runs.
            if (m_lCurLanguage != Language.currentLanguage)
            {
                this.Text = Language.GetString(4024);				// Orders
                lblOrders.Text = this.Text;
                m_sColHdr1 = Language.GetString(780);				// ID
                m_sColHdr2 = Language.GetString(499);				// Description
                m_sColHdr3 = Language.GetString(3318);				// Master Recipe Name
                m_sColHdr4 = Language.GetString(4008);				// Number of Batches
                m_sColHdr5 = Language.GetString(523);				// Target

                m_lCurLanguage = Language.currentLanguage;
            }
        }

        /// <summary>
        /// Main function used to build and fill the grid view and set up the grid view parameters.
        /// </summary>
        /// <param name="rTerm">The terminal, used as the parent object for this list.</param>
        public void LoadList(Terminal rTerm)
        {
            LoadText();

            // UpdateList reads this terminal and the "dtOrders" table, so LoadList must run before
            // any UpdateList call.
            m_rTerm = rTerm;

            // Set up a temporary in-memory dataset to hold all of the orders
            m_rDataSet.Tables.Clear();
            DataTable rTable = m_rDataSet.Tables.Add("dtOrders");

            // Create columns for the data set
            rTable.Columns.Add("ID", System.Type.GetType("System.String"));
            rTable.Columns.Add("Desc", System.Type.GetType("System.String"));
            rTable.Columns.Add("MRecipe", System.Type.GetType("System.String"));
            rTable.Columns.Add("NumBatches", System.Type.GetType("System.String"));
            rTable.Columns.Add("Target", System.Type.GetType("System.String"));

            // Call subroutine to update the list and call the Rebuild method - this is the main routine for building 
            // the list each time an order is added or deleted
            UpdateList();
        }

        /// <summary>
        /// This method actually populates the data set with the orders and their information.
        /// </summary>
        public void UpdateList()
        {
            // Get the orders and the table that holds the order data
            ArrayList rOrders = m_rTerm.OrdersList;
            DataTable rTable = m_rDataSet.Tables["dtOrders"];
            // Clear removes rows only and keeps the columns created in LoadList.
            rTable.Clear();

            // Add rows from orders into the order list
            foreach (Order rOrder in rOrders)
            {
                // An order that throws while its row is being filled is left out of the grid, and
                // the rest are still listed.
                try
                {
                    DataRow rRow = rTable.NewRow();
                    rRow["ID"] = rOrder.Name;
                    rRow["Desc"] = rOrder.Description;
                    rRow["MRecipe"] = rOrder.MasterRcpName;
                    rRow["NumBatches"] = rOrder.NumBatches.ToString();
                    // The number and units are joined into one string, so a Target of 250 with
                    // Units "kg" shows as "250 kg".
                    rRow["Target"] = rOrder.Target.ToString() + " " + rOrder.Units;

                    rTable.Rows.Add(rRow);
                }
                catch
                {
                    // Skip an order that cannot be added and continue
                }
            }


            // Now sort the rows by ID value
            DataView rView = new DataView(m_rDataSet.Tables["dtOrders"]);
            // ID is a string column, so the sort is textual: "10" comes before "9".
            rView.Sort = "ID ASC";				// Sort by ID (Ascending)
            string[] stringList = { "ID", "Desc", "MRecipe", "NumBatches", "Target" };
            // The grid is bound to this sorted copy rather than to dtOrders. Each UpdateList
            // rebinds it to a fresh copy.
            m_rDataTable = rView.ToTable(false, stringList);

            // Finally, create the grid data object and all column headings
            dataGridView1.DataSource = m_rDataTable;
            // These indexes follow the order of stringList. A user dragging columns changes only
            // their display order, not these indexes.
            dataGridView1.Columns[0].HeaderText = m_sColHdr1;
            dataGridView1.Columns[1].HeaderText = m_sColHdr2;
            dataGridView1.Columns[2].HeaderText = m_sColHdr3;
            dataGridView1.Columns[3].HeaderText = m_sColHdr4;
            dataGridView1.Columns[4].HeaderText = m_sColHdr5;
        }

        /// <summary>
        /// Using the selected line in the grid view, this method will cause the form for that line to appear.
        /// </summary>
        private void EditSelectedRec()
        {
            // CurrentRow is null when the grid has no rows.
            if (dataGridView1.CurrentRow != null)
            {
                ArrayList aOrders = m_rTerm.OrdersList;
                Form1 rMainFrm = (Form1)(this.MdiParent);
                // Cell 0 holds Order.Name. If several orders share a name, the first match in
                // OrdersList wins.
                string sName = dataGridView1.CurrentRow.Cells[0].Value.ToString();

                foreach (Order rOrder in aOrders)
                {
                    if (sName == rOrder.Name)
                    {
                        rMainFrm.m_ProjTree.SelectedNode = rOrder.Node;		// This will cause the forms to open correctly
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// This method is used to delete the line selected within the grid view.
        /// </summary>
        public void DeleteSelectedRec()
        {
            if (dataGridView1.CurrentRow != null)
            {
                ArrayList aOrders = m_rTerm.OrdersList;
                string sName = dataGridView1.CurrentRow.Cells[0].Value.ToString();

                foreach (Order rOrder in aOrders)
                {
                    if (sName == rOrder.Name)
                    {
                        // The break follows right after, so the loop never goes on over OrdersList
                        // once DeleteOrder has run. UpdateList rebuilds the grid without the
                        // deleted order.
                        m_rTerm.DeleteOrder(rOrder);
                        UpdateList();
                        break;
                    }
                }
            }
        }


        #region RAW Input Callbacks and methods
        private void dataGridView1_RowHeaderMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            this.EditSelectedRec();
        }

        private void dataGridView1_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            this.EditSelectedRec();
        }

        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            this.EditSelectedRec();
        }

        /// <summary>
        /// Simple method that will display a small FrmSure form that allows the user to confirm deletion 
        /// of the selected order.
        /// </summary>
        public void DeleteConfirm()
        {
            if (dataGridView1.CurrentRow != null)
            {
                FrmSure rFrm = new FrmSure();
                string sName = dataGridView1.CurrentRow.Cells[0].Value.ToString();

                // Shows the delete text followed by the order's ID, for example "Delete - 12".
                rFrm.UserText = Language.GetString(722) + " - " + sName;		// Delete + sName

                if (rFrm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    FrmWorking rWorkFrm = new FrmWorking();
                    rWorkFrm.Function = Language.GetString(1862);					// Deleting Objects
                    rWorkFrm.Show();
                    // Lets the working form paint before the delete runs on the UI thread.
                    System.Windows.Forms.Application.DoEvents();

                    this.DeleteSelectedRec();

                    rWorkFrm.Close();
                }
            }
        }

        private void dataGridView1_KeyUp(object sender, KeyEventArgs e)
        {
            // Only a plain Delete key, without Alt or Ctrl, deletes, and only when CanDelOrder
            // allows it.
            if (e.KeyCode == Keys.Delete && !e.Alt && !e.Control)
            {
                if (m_rTerm.MyForm1.CanDelOrder)
                {
                    DeleteConfirm();
                    return;
                }
            }

            // Return opens the order here on key up. The key down for Return is swallowed in
            // dataGridView1_KeyDown.
            if (e.KeyCode == Keys.Return)
            {
                EditSelectedRec();
            }
        }

        private void dataGridView1_Paint(object sender, PaintEventArgs e)
        {
            // Selected rows show the system highlight while the grid has focus and dark grey
            // otherwise.
            if (dataGridView1.Focused)
            {
                dataGridView1.DefaultCellStyle.SelectionBackColor = SystemColors.Highlight;
            }
            else
            {
                dataGridView1.DefaultCellStyle.SelectionBackColor = Color.DarkGray;
            }
        }

        private void dataGridView1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;			// Must do this or it will trigger over on comp settings window
            }
        }

        #endregion RAW Input Callbacks and methods
    }
}
