namespace Batch_PC_Tool
{
    partial class Form1
    {
        private void loadRightClickMenuItems()
		{
			// Right Click Menu -- CMWetIn
			MenuItem_New_Rt_Clk_CMWghIn = new System.Windows.Forms.MenuItem();
            MenuItem_New_Rt_Clk_CMWghIn.Text = MenuItem_New_CMWghIn.Text;
		    MenuItem_New_Rt_Clk_CMWghIn.Click += new System.EventHandler(this.MenuItem_New_CMWghIn_Click);
			// Right Click Menu -- CMWetIn
			MenuItem_New_Rt_Clk_CMWiTransHdr = new System.Windows.Forms.MenuItem();
            MenuItem_New_Rt_Clk_CMWiTransHdr.Text = MenuItem_New_CMWiTransHdr.Text;
			MenuItem_New_Rt_Clk_CMWiTransHdr.Click += new System.EventHandler(this.MenuItem_New_CMWiTransHdr_Click);
			// Right Click Menu -- CMWgInManOprActn
			MenuItem_New_Rt_Clk_CMWiManOprActn = new System.Windows.Forms.MenuItem();
            MenuItem_New_Rt_Clk_CMWiManOprActn.Text = MenuItem_New_CMWiManOprActn.Text;
			MenuItem_New_Rt_Clk_CMWiManOprActn.Click += new System.EventHandler(this.MenuItem_New_CMWiManOprActn_Click);
			// Right Click Menu - CMWgOut
			MenuItem_New_Rt_Clk_CMWghOut = new System.Windows.Forms.MenuItem();
            MenuItem_New_Rt_Clk_CMWghOut.Text = MenuItem_New_CMWghOut.Text;
			MenuItem_New_Rt_Clk_CMWghOut.Click += new System.EventHandler(this.MenuItem_New_CMWghOut_Click);
			// Right Click Menu - Weight Out TransHeader
			MenuItem_New_Rt_Clk_CMWOTransHdr = new System.Windows.Forms.MenuItem();
            MenuItem_New_Rt_Clk_CMWOTransHdr.Text = MenuItem_New_CMWOTransHdr.Text;
			MenuItem_New_Rt_Clk_CMWOTransHdr.Click += new System.EventHandler(this.MenuItem_New_CMWOTransHdr_Click);
			// Right Click Menu - Weight Out Manual Entry 
			MenuItem_New_Rt_Clk_CMWOManOprActn = new System.Windows.Forms.MenuItem();
            MenuItem_New_Rt_Clk_CMWOManOprActn.Text = MenuItem_New_CMWOManOprActn.Text;
			MenuItem_New_Rt_Clk_CMWOManOprActn.Click += new System.EventHandler(this.MenuItem_New_CMWOManOprActn_Click);

            MenuItem_New_Rt_Clk_CMAux1 = new System.Windows.Forms.MenuItem();
            MenuItem_New_Rt_Clk_CMAux1.Text = MenuItem_New_CMAux1.Text;
			MenuItem_New_Rt_Clk_CMAux1.Click += new System.EventHandler(this.MenuItem_New_CMAux1_Click);
            MenuItem_New_Rt_Clk_CMAux2 = new System.Windows.Forms.MenuItem();
            MenuItem_New_Rt_Clk_CMAux2.Text = MenuItem_New_CMAux2.Text;
			MenuItem_New_Rt_Clk_CMAux2.Click += new System.EventHandler(this.MenuItem_New_CMAux2_Click);
			MenuItem_New_Rt_Clk_CMAux3 = new System.Windows.Forms.MenuItem();
            MenuItem_New_Rt_Clk_CMAux3.Text = MenuItem_New_CMAux3.Text;
			MenuItem_New_Rt_Clk_CMAux3.Click += new System.EventHandler(this.MenuItem_New_CMAux3_Click);
            MenuItem_New_Rt_Clk_CMAux4 = new System.Windows.Forms.MenuItem();
            MenuItem_New_Rt_Clk_CMAux4.Text = MenuItem_New_CMAux4.Text;
			MenuItem_New_Rt_Clk_CMAux4.Click += new System.EventHandler(this.MenuItem_New_CMAux4_Click);

            MenuItem_New_Rt_Clk_CMFlwMtr = new System.Windows.Forms.MenuItem();
            MenuItem_New_Rt_Clk_CMFlwMtr.Text = MenuItem_New_CMFlwMtr.Text;
			MenuItem_New_Rt_Clk_CMFlwMtr.Click += new System.EventHandler(this.MenuItem_New_CMFlwMtr_Click);
			MenuItem_New_Rt_Clk_CMTransHdr = new System.Windows.Forms.MenuItem();
            MenuItem_New_Rt_Clk_CMTransHdr.Text = MenuItem_New_CMTransHdr.Text;
			MenuItem_New_Rt_Clk_CMTransHdr.Click += new System.EventHandler(this.MenuItem_New_CMTransHdr_Click);
			MenuItem_New_Rt_Clk_CMManOprActn = new System.Windows.Forms.MenuItem();
            MenuItem_New_Rt_Clk_CMManOprActn.Text = MenuItem_New_CMManOprActn.Text;
			MenuItem_New_Rt_Clk_CMManOprActn.Click += new System.EventHandler(this.MenuItem_New_CMManOprActn_Click);

            MenuItem_New_Rt_Clk_CMOperActn = new System.Windows.Forms.MenuItem();
            MenuItem_New_Rt_Clk_CMOperActn.Text = MenuItem_New_CMOperAction.Text;
		    MenuItem_New_Rt_Clk_CMOperActn.Click += new System.EventHandler(this.MenuItem_New_Rt_Clk_CMOperActn_Click);

            MenuItem_New_Rt_Clk_CMSupvActn = new System.Windows.Forms.MenuItem();
            MenuItem_New_Rt_Clk_CMSupvActn.Text = MenuItem_New_CMSuperAction.Text;
		    MenuItem_New_Rt_Clk_CMSupvActn.Click += new System.EventHandler(this.MenuItem_New_Rt_Clk_CMSupvActn_Click);

            MenuItem_New_Rt_Clk_CMSupvStat = new System.Windows.Forms.MenuItem();
            MenuItem_New_Rt_Clk_CMSupvStat.Text = MenuItem_New_CMSuperStatus.Text;
            MenuItem_New_Rt_Clk_CMSupvStat.Click += new System.EventHandler(this.MenuItem_New_Rt_Clk_CMSupvStat_Click);
		}
    }
}
