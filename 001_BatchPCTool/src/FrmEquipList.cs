/*
 * A borderless child form lists the terminal's equipment modules in a read-only, single-row-select
 * grid of ID, description and type, sorted by ID. LoadList must run before UpdateList or any edit
 * or delete, because it stores the terminal and builds the "dtEquip" table that UpdateList clears
 * and refills from the terminal's module list. Double-clicks and Return open the selected module
 * through the Form1 MDI parent, while Delete asks for confirmation, removes the module and
 * rebuilds the grid. Title and column headers follow the current language.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace Batch_PC_Tool
{
	public class FrmEquipList : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label lblEquipModules;
		private System.Windows.Forms.DataGridView dataGridView1;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public FrmEquipList()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.lblEquipModules = new System.Windows.Forms.Label();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // lblEquipModules
            // 
            this.lblEquipModules.AutoSize = true;
            this.lblEquipModules.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold);
            this.lblEquipModules.Location = new System.Drawing.Point(363, 14);
            this.lblEquipModules.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblEquipModules.Name = "lblEquipModules";
            this.lblEquipModules.Size = new System.Drawing.Size(195, 22);
            this.lblEquipModules.TabIndex = 3;
            this.lblEquipModules.Text = "Equipment Modules";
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
            this.dataGridView1.Location = new System.Drawing.Point(0, 53);
            this.dataGridView1.Margin = new System.Windows.Forms.Padding(4);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(907, 505);
            this.dataGridView1.TabIndex = 2;
            this.dataGridView1.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellDoubleClick);
            this.dataGridView1.CellContentDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellContentDoubleClick);
            this.dataGridView1.RowHeaderMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridView1_RowHeaderMouseDoubleClick);
            this.dataGridView1.Paint += new System.Windows.Forms.PaintEventHandler(this.dataGridView1_Paint);
            this.dataGridView1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dataGridView1_KeyDown);
            this.dataGridView1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dataGridView1_KeyUp);
            // 
            // FrmEquipList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(909, 560);
            this.Controls.Add(this.lblEquipModules);
            this.Controls.Add(this.dataGridView1);
            this.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "FrmEquipList";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "MaterialList";
            this.Resize += new System.EventHandler(this.FrmEquipList_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

		/// <summary>
		/// Starts as UNKNOWN so the first LoadText call fetches the strings, unless the current
		/// language is also UNKNOWN.
		/// </summary>
		Language.lang m_lCurLanguage = Language.lang.UNKNOWN;

		/// <summary>
		/// The English header defaults below stay in use until LoadText replaces them.
		/// </summary>
		DataSet m_rDataSet = new DataSet();
		string m_sColHdr1 = "ID";
		string m_sColHdr2 = "Description";
		string m_sColHdr3 = "Type";

		Terminal m_rTerm;
		/// <summary>
		/// A sorted copy of "dtEquip" that is bound to the grid and rebuilt on every UpdateList.
		/// </summary>
		System.Data.DataTable m_rDataTable;

		private void FrmEquipList_Resize(object sender, System.EventArgs e)
		{
			// Centers the title, e.g. a form width of 909 and a label width of 195 give Left =
			// 357.
			lblEquipModules.Left = (Width - lblEquipModules.Width)/2;
		}

		private void LoadText()
		{
			// Strings are only refetched when the language has changed; the new headers reach the
			// grid the next time UpdateList runs.
			if (m_lCurLanguage != Language.currentLanguage)
			{
				Text = Language.GetString(Language.Strings.EQUIP_MODULES);
				lblEquipModules.Text = Text;
				m_sColHdr1 = Language.GetString(Language.Strings.ID);
				m_sColHdr2 = Language.GetString(Language.Strings.DESCRIPTION);
				m_sColHdr3 = Language.GetString(Language.Strings.TYPE);

				m_lCurLanguage = Language.currentLanguage;
			}
		}

		public void LoadList(Terminal rTerm)
		{
			LoadText();

			m_rTerm = rTerm;

			// Clearing first lets LoadList run again without Tables.Add throwing on the existing
			// "dtEquip" name.
			m_rDataSet.Tables.Clear();
			DataTable rTab;

			rTab = m_rDataSet.Tables.Add("dtEquip");
			// An Int16 ID column makes the sort numeric, so 2 comes before 10.
			rTab.Columns.Add("ID", System.Type.GetType("System.Int16"));
			rTab.Columns.Add("Desc", System.Type.GetType("System.String"));
			rTab.Columns.Add("Type", System.Type.GetType("System.String"));

			UpdateList();
		}

		public void UpdateList()
		{
			ArrayList aList = m_rTerm.GetEmList();

			DataTable rTab = m_rDataSet.Tables["dtEquip"];
			rTab.Clear();
			DataRow rRow;
			foreach (EM_Base em in aList)
			{
				rRow = rTab.NewRow();
				// A module whose ID does not parse as an integer, or does not fit Int16, throws
				// here and is left out of the grid without notice.
				try
				{
					rRow["ID"] = int.Parse(em.ID);
					rRow["Desc"] = em.Description;
					// Scale and flow-meter records get their own labels; every other record type
					// is shown as an operation hold.
					if(em.RecType == Form1.REC_TYPE.RT_EM_SCL)
					{
						rRow["Type"] = Language.GetString(Language.Strings.SCALE);
					}							
					else if(em.RecType == Form1.REC_TYPE.RT_EM_FLWMTR)
					{
						rRow["Type"] = Language.GetString(Language.Strings.FLOW_METER);
					}							
					else
					{
						rRow["Type"] = Language.GetString(Language.Strings.BATCH_WEIGH_OPERATION_HOLD);
					}		
					rTab.Rows.Add(rRow);
				}
				catch
				{ }
			}

			DataView rView = new DataView(m_rDataSet.Tables["dtEquip"]);
			rView.Sort = "ID ASC";
			string[] columns = {"ID", "Desc", "Type"};
			// ToTable copies the rows in sorted order and keeps only these three columns; false
			// keeps duplicate rows.
			m_rDataTable = rView.ToTable(false, columns);
			dataGridView1.DataSource = m_rDataTable;
			// Headers are set after binding because assigning DataSource regenerates the columns.
			dataGridView1.Columns[0].HeaderText = m_sColHdr1;
			dataGridView1.Columns[1].HeaderText = m_sColHdr2;
			dataGridView1.Columns[2].HeaderText = m_sColHdr3;
		}

		private void EditSelectedRec()
		{
			if(dataGridView1.CurrentRow != null)
			{
				Form1 form = (Form1)MdiParent;
				// The grid's Int16 ID is turned back into text and compared with each module's
				// string ID.
				string sID = dataGridView1.CurrentRow.Cells[0].Value.ToString();// ID column
				ArrayList aList = m_rTerm.GetEmList();
				foreach (EM_Base em in aList)
				{
					if (sID == em.ID)
					{
						// The editor chosen here differs from the type label: anything that is not
						// an operation hold or a flow meter opens the scale editor.
						if(em.RecType == Form1.REC_TYPE.RT_EM_OP_HOLD)
						{
							form.DisplayNewObject(Form1.FormType.TP_OPERHOLDEM,em);
						}							
						else if(em.RecType == Form1.REC_TYPE.RT_EM_FLWMTR)
						{
							form.DisplayNewObject(Form1.FormType.TP_FLWMTREM,em);
						}							
						else
						{
							form.DisplayNewObject(Form1.FormType.TP_SCALEEM,em);
						}						
						form.m_ProjTree.SelectedNode = em.TreeNode;	// select the project tree node of this equipment module
						break;
					}
				}
			}
		}

		public void DeleteSelectedRec()
		{
			if(dataGridView1.CurrentRow != null)
			{
				string sID = dataGridView1.CurrentRow.Cells[0].Value.ToString();// ID column
				ArrayList aList = m_rTerm.GetEmList();
				foreach (EM_Base em in aList)
				{
					if (sID == em.ID)
					{
						// Only the first module with a matching ID is deleted, and the grid is
						// rebuilt at once.
						m_rTerm.DeleteEquipMod(em);
						UpdateList();
						break;
					}
				}
			}
		}

		private void dataGridView1_RowHeaderMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
		{
			EditSelectedRec();		
		}

		private void dataGridView1_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			EditSelectedRec();
		}

		private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			EditSelectedRec();
		}

		public void DeleteConfirm()
		{
			// Nothing happens unless the parent form allows editing of modules and a row is
			// selected.
			if (m_rTerm.MyForm1.CanEditEM)
			if(dataGridView1.CurrentRow != null)
			{
				FrmSure sure = new FrmSure();
				string sName = dataGridView1.CurrentRow.Cells[0].Value.ToString() + "-" + dataGridView1.CurrentRow.Cells[1].Value.ToString();
				sure.UserText = Language.GetString(Language.Strings.SURE_DELETE) + " - " + sName;

				if (sure.ShowDialog() == DialogResult.OK)
				{
					FrmWorking workingForm = new FrmWorking();
					workingForm.Function = Language.GetString(Language.Strings.DELETE_EM);
					workingForm.Show();
					// Lets the working form paint before the delete, which blocks the UI thread,
					// begins.
					Application.DoEvents();

					DeleteSelectedRec();

					workingForm.Close();
				}
			}
		}

		private void dataGridView1_KeyUp(object sender, KeyEventArgs e)
		{
			// Delete only acts when Alt and Ctrl are not held; Return opens the editor, and
			// KeyDown has already suppressed its beep.
			if((e.KeyCode == Keys.Delete) && (e.Alt == false) && (e.Control == false))
			{
				DeleteConfirm();
			}
			else if (e.KeyCode == Keys.Return)
			{
				EditSelectedRec();
			}
		}

		private void dataGridView1_Paint(object sender, PaintEventArgs e)
		{
			// if this control (dataGridView1, not the whole form) does not have focus, then make the selected row light gray
			if (dataGridView1.Focused)
			{
				dataGridView1.DefaultCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			}
			else
			{
				dataGridView1.DefaultCellStyle.SelectionBackColor = Color.DarkGray;
			}
		}

		//This gets rid of the "OK" sound when pressing enter.
		private void dataGridView1_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				e.Handled = true;
			}
		}
	}
}
