using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Batch_PC_Tool
{
    public partial class FrmRecipeList
    {
        private IContainer components = null;
        private Label lblRecipes;
        private TabControl tabControl1;
        private TabPage tbMaster;
        private TabPage tbTemp;
        private DataGridView dgvMaster;
        private DataGridView dgvTemp;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            lblRecipes = new Label();
            tabControl1 = new TabControl();
            tbMaster = new TabPage();
            tbTemp = new TabPage();
            dgvMaster = new DataGridView();
            dgvTemp = new DataGridView();
            tabControl1.SuspendLayout();
            tbMaster.SuspendLayout();
            tbTemp.SuspendLayout();
            ((ISupportInitialize)(dgvMaster)).BeginInit();
            ((ISupportInitialize)(dgvTemp)).BeginInit();
            SuspendLayout();
            // 
            // lblRecipes
            // 
            lblRecipes.Location = new Point(331, 9);
            lblRecipes.Name = "lblRecipes";
            lblRecipes.Size = new Size(100, 22);
            lblRecipes.TabIndex = 3;
            lblRecipes.AutoSize = true;
            lblRecipes.Font = new Font("Arial", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            lblRecipes.Text = "Recipes";
            // 
            // tabControl1
            // 
            tabControl1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            tabControl1.Controls.Add(tbMaster);
            tabControl1.Controls.Add(tbTemp);
            tabControl1.Location = new Point(1, 40);
            tabControl1.Name = "tabControl1";
            tabControl1.Size = new Size(757, 487);
            tabControl1.TabIndex = 0;
            tabControl1.SelectedIndex = 0;
            tabControl1.SelectedIndexChanged += tabControl1_SelectedIndexChanged;
            // 
            // tbMaster
            // 
            tbMaster.Controls.Add(dgvMaster);
            tbMaster.Location = new Point(4, 32);
            tbMaster.Name = "tbMaster";
            tbMaster.Size = new Size(749, 451);
            tbMaster.TabIndex = 0;
            tbMaster.UseVisualStyleBackColor = true;
            tbMaster.Text = "Recipes";
            // 
            // tbTemp
            // 
            tbTemp.Controls.Add(dgvTemp);
            tbTemp.Location = new Point(4, 32);
            tbTemp.Name = "tbTemp";
            tbTemp.Size = new Size(749, 451);
            tbTemp.TabIndex = 1;
            tbTemp.UseVisualStyleBackColor = true;
            tbTemp.Text = "Temporary Recipes";
            // 
            // dgvMaster
            // 
            dgvMaster.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            dgvMaster.Location = new Point(0, 0);
            dgvMaster.Name = "dgvMaster";
            dgvMaster.Size = new Size(749, 451);
            dgvMaster.TabIndex = 0;
            dgvMaster.AllowUserToAddRows = false;
            dgvMaster.AllowUserToDeleteRows = false;
            dgvMaster.AllowUserToOrderColumns = true;
            dgvMaster.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dgvMaster.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvMaster.ReadOnly = true;
            dgvMaster.RowHeadersVisible = false;
            dgvMaster.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvMaster.Dock = DockStyle.Fill;
            dgvMaster.CellDoubleClick += dataGridView_CellDoubleClick;
            dgvMaster.RowHeaderMouseDoubleClick += dataGridView_RowHeaderMouseDoubleClick;
            dgvMaster.Paint += dataGridView_Paint;
            dgvMaster.KeyDown += dataGridView_KeyDown;
            dgvMaster.KeyUp += dataGridView_KeyUp;
            // 
            // dgvTemp
            // 
            dgvTemp.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            dgvTemp.Location = new Point(0, 0);
            dgvTemp.Name = "dgvTemp";
            dgvTemp.Size = new Size(749, 451);
            dgvTemp.TabIndex = 0;
            dgvTemp.AllowUserToAddRows = false;
            dgvTemp.AllowUserToDeleteRows = false;
            dgvTemp.AllowUserToOrderColumns = true;
            dgvTemp.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dgvTemp.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvTemp.ReadOnly = true;
            dgvTemp.RowHeadersVisible = false;
            dgvTemp.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvTemp.Dock = DockStyle.Fill;
            dgvTemp.CellDoubleClick += dataGridView_CellDoubleClick;
            dgvTemp.RowHeaderMouseDoubleClick += dataGridView_RowHeaderMouseDoubleClick;
            dgvTemp.Paint += dataGridView_Paint;
            dgvTemp.KeyDown += dataGridView_KeyDown;
            dgvTemp.KeyUp += dataGridView_KeyUp;
            // 
            // FrmRecipeList
            // 
            AutoScaleMode = AutoScaleMode.None;
            AutoScroll = true;
            ClientSize = new Size(758, 528);
            Font = new Font("Arial", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            FormBorderStyle = FormBorderStyle.None;
            Name = "FrmRecipeList";
            StartPosition = FormStartPosition.Manual;
            Text = "RecipeList";
            Controls.Add(lblRecipes);
            Controls.Add(tabControl1);
            Resize += FrmRecipeList_Resize;
            Activated += FrmRecipeList_Activated;
            Enter += FrmRecipeList_Activated;
            ((ISupportInitialize)(dgvMaster)).EndInit();
            ((ISupportInitialize)(dgvTemp)).EndInit();
            tabControl1.ResumeLayout(false);
            tbMaster.ResumeLayout(false);
            tbMaster.PerformLayout();
            tbTemp.ResumeLayout(false);
            tbTemp.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
