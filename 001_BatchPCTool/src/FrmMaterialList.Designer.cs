using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Batch_PC_Tool
{
    public partial class FrmMaterialList
    {
        private IContainer components = null;
        private Label lblMaterials;
        private DataGridView dataGridView1;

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
            lblMaterials = new Label();
            dataGridView1 = new DataGridView();
            ((ISupportInitialize)(dataGridView1)).BeginInit();
            SuspendLayout();
            // 
            // lblMaterials
            // 
            lblMaterials.Location = new Point(300, 9);
            lblMaterials.Name = "lblMaterials";
            lblMaterials.Size = new Size(100, 22);
            lblMaterials.TabIndex = 3;
            lblMaterials.AutoSize = true;
            lblMaterials.Font = new Font("Arial", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            lblMaterials.Text = "Material Paths";
            // 
            // dataGridView1
            // 
            dataGridView1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            dataGridView1.Location = new Point(1, 49);
            dataGridView1.Name = "dataGridView1";
            dataGridView1.Size = new Size(757, 478);
            dataGridView1.TabIndex = 2;
            dataGridView1.AllowUserToAddRows = false;
            dataGridView1.AllowUserToDeleteRows = false;
            dataGridView1.AllowUserToOrderColumns = true;
            dataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridView1.ReadOnly = true;
            dataGridView1.RowHeadersVisible = false;
            dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dataGridView1.CellDoubleClick += dataGridView1_CellDoubleClick;
            dataGridView1.RowHeaderMouseDoubleClick += dataGridView1_RowHeaderMouseDoubleClick;
            dataGridView1.Paint += dataGridView1_Paint;
            dataGridView1.KeyDown += dataGridView1_KeyDown;
            dataGridView1.KeyUp += dataGridView1_KeyUp;
            // 
            // FrmMaterialList
            // 
            AutoScaleMode = AutoScaleMode.None;
            AutoScroll = true;
            ClientSize = new Size(758, 528);
            Font = new Font("Arial", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            FormBorderStyle = FormBorderStyle.None;
            Name = "FrmMaterialList";
            StartPosition = FormStartPosition.Manual;
            Text = "MaterialList";
            Controls.Add(lblMaterials);
            Controls.Add(dataGridView1);
            Resize += FrmMaterialList_Resize;
            ((ISupportInitialize)(dataGridView1)).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
