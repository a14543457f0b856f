/*
 * Edits one transport header control module record: a description box plus 42 path output boxes
 * spread over three tab pages, each path box showing an I/O point in "x.x.x" form. LoadRecord
 * stores the record in m_rCm, localizes the text through LoadText, copies the record's values into
 * the boxes and enables them only when the main form allows editing. SaveRecord checks the
 * description, writes every box back and calls the record's Save. IsModified compares the boxes
 * with the record. The OK, Cancel and focus-leave handlers call these, and each one does nothing
 * until LoadRecord has set m_rCm.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Batch_PC_Tool
{
	
	/// <summary>
	/// Borderless form that is positioned manually, so it is meant to be hosted inside another
	/// window rather than shown as a dialog.
	/// </summary>
	public class FrmCMTransportHdr : System.Windows.Forms.Form
	{
		
		
		#region " Windows Form Designer generated code "
		
		/// <summary>
		/// Builds every control through InitializeComponent; no record is bound until LoadRecord is
		/// called.
		/// </summary>
		public FrmCMTransportHdr() : base()
		{
			
			//This call is required by the Windows Form Designer.
			InitializeComponent();
		}
		
		//Form overrides dispose to clean up the component list.
		protected override void Dispose(bool disposing)
		{
			// Only a managed dispose releases the designer component container; the base class
			// disposes the child controls.
			if (disposing)
			{
				if ((components != null))
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		
		//Required by the Windows Form Designer
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label lblCM;
		private System.Windows.Forms.Label lblPath4;
		private SmarTextBox txtPath4;
		private System.Windows.Forms.TextBox txtDescr;
		private System.Windows.Forms.Label lblDescr;
		private System.Windows.Forms.Label lblPath1;
		/// <summary>
		/// Backing field for btnCancel; the property below keeps the Click handler attached to
		/// whichever button is stored.
		/// </summary>
		private System.Windows.Forms.Button withEventsField_btnCancel;
		internal System.Windows.Forms.Button btnCancel
		{
			get
			{
				return withEventsField_btnCancel;
			}
			// Replacing the button first detaches btnCancel_Click from the old instance and then
			// attaches it to the new one, so a button never keeps a stale handler; a null value
			// just detaches.
			set
			{
				if (withEventsField_btnCancel != null)
				{
					withEventsField_btnCancel.Click -= btnCancel_Click;
				}
				withEventsField_btnCancel = value;
				if (withEventsField_btnCancel != null)
				{
					withEventsField_btnCancel.Click += btnCancel_Click;
				}
			}
		}
		/// <summary>
		/// Backing field for btnOkay, wired to btnOkay_Click in the same detach-then-attach way as
		/// btnCancel.
		/// </summary>
		private System.Windows.Forms.Button withEventsField_btnOkay;
		internal System.Windows.Forms.Button btnOkay
		{
			get
			{
				return withEventsField_btnOkay;
			}
			set
			{
				if (withEventsField_btnOkay != null)
				{
					withEventsField_btnOkay.Click -= btnOkay_Click;
				}
				withEventsField_btnOkay = value;
				if (withEventsField_btnOkay != null)
				{
					withEventsField_btnOkay.Click += btnOkay_Click;
				}
			}
		}
		private System.Windows.Forms.Label lblPath2;
		private SmarTextBox txtPath1;
		private SmarTextBox txtPath2;
		private System.Windows.Forms.Label lblPath3;
		private SmarTextBox txtPath3;
		private System.Windows.Forms.Label lblPath7;
		private SmarTextBox txtPath7;
		private System.Windows.Forms.Label lblPath8;
		private SmarTextBox txtPath8;
		private System.Windows.Forms.Label lblPath5;
		private System.Windows.Forms.Label lblPath6;
		private SmarTextBox txtPath5;
		private SmarTextBox txtPath6;
		private System.Windows.Forms.Label lblPath9;
		private System.Windows.Forms.Label lblPath10;
		private SmarTextBox txtPath9;
		private SmarTextBox txtPath10;
		private System.Windows.Forms.Label lblIOFmt;
		private System.Windows.Forms.Label lblEx;
		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage tabPage1;
		private System.Windows.Forms.Label lblPath11;
		private System.Windows.Forms.Label lblPath12;
		private SmarTextBox txtPath11;
		private SmarTextBox txtPath12;
		private System.Windows.Forms.TabPage tabPage2;
		private System.Windows.Forms.Label lblPath13;
		private System.Windows.Forms.Label lblPath14;
		private SmarTextBox txtPath13;
		private SmarTextBox txtPath14;
		private System.Windows.Forms.Label lblPath15;
		private System.Windows.Forms.Label lblEx2;
		/// <summary>
		/// Each tab page has its own Cancel button, and all three share btnCancel_Click, so
		/// cancelling on any page reloads the whole record.
		/// </summary>
		private System.Windows.Forms.Button withEventsField_btnCancel2;
		internal System.Windows.Forms.Button btnCancel2
		{
			get
			{
				return withEventsField_btnCancel2;
			}
			set
			{
				if (withEventsField_btnCancel2 != null)
				{
					// The same handler as the first-page Cancel is swapped here, so both buttons
					// behave identically.
					withEventsField_btnCancel2.Click -= btnCancel_Click;
				}
				withEventsField_btnCancel2 = value;
				if (withEventsField_btnCancel2 != null)
				{
					withEventsField_btnCancel2.Click += btnCancel_Click;
				}
			}
		}
		private SmarTextBox txtPath16;
		private System.Windows.Forms.Label lblIOFmt2;
		/// <summary>
		/// The second-page OK button shares btnOkay_Click, so saving from any tab writes all 42
		/// paths, not just the ones on the visible page.
		/// </summary>
		private System.Windows.Forms.Button withEventsField_btnOkay2;
		internal System.Windows.Forms.Button btnOkay2
		{
			get
			{
				return withEventsField_btnOkay2;
			}
			set
			{
				if (withEventsField_btnOkay2 != null)
				{
					withEventsField_btnOkay2.Click -= btnOkay_Click;
				}
				withEventsField_btnOkay2 = value;
				if (withEventsField_btnOkay2 != null)
				{
					withEventsField_btnOkay2.Click += btnOkay_Click;
				}
			}
		}
		private SmarTextBox txtPath15;
		private System.Windows.Forms.Label lblPath27;
		private System.Windows.Forms.Label lblPath28;
		private System.Windows.Forms.Label lblPath25;
		private System.Windows.Forms.Label lblPath26;
		private System.Windows.Forms.Label lblPath23;
		private SmarTextBox txtPath27;
		private System.Windows.Forms.Label lblPath24;
		private SmarTextBox txtPath25;
		private System.Windows.Forms.Label lblPath16;
		private SmarTextBox txtPath28;
		private SmarTextBox txtPath23;
		private SmarTextBox txtPath26;
		private SmarTextBox txtPath18;
		private SmarTextBox txtPath24;
		private System.Windows.Forms.Label lblPath18;
		private SmarTextBox txtPath17;
		private System.Windows.Forms.Label lblPath21;
		private System.Windows.Forms.Label lblPath17;
		private SmarTextBox txtPath21;
		private SmarTextBox txtPath20;
		private System.Windows.Forms.Label lblPath22;
		private SmarTextBox txtPath19;
		private SmarTextBox txtPath22;
		private System.Windows.Forms.Label lblPath20;
		private System.Windows.Forms.Label lblPath19;
		private System.Windows.Forms.TabPage tabPage3;
		private System.Windows.Forms.Label lblPath29;
		private System.Windows.Forms.Label lblEx3;
		/// <summary>
		/// Cancel button for the third tab (paths 29 to 42), also routed to btnCancel_Click.
		/// </summary>
		private System.Windows.Forms.Button withEventsField_btnCancel3;
		internal System.Windows.Forms.Button btnCancel3
		{
			get
			{
				return withEventsField_btnCancel3;
			}
			set
			{
				if (withEventsField_btnCancel3 != null)
				{
					withEventsField_btnCancel3.Click -= btnCancel_Click;
				}
				withEventsField_btnCancel3 = value;
				if (withEventsField_btnCancel3 != null)
				{
					withEventsField_btnCancel3.Click += btnCancel_Click;
				}
			}
		}
		private System.Windows.Forms.Label lblIOFmt3;
		/// <summary>
		/// OK button for the third tab, also routed to btnOkay_Click.
		/// </summary>
		private System.Windows.Forms.Button withEventsField_btnOkay3;
		internal System.Windows.Forms.Button btnOkay3
		{
			get
			{
				return withEventsField_btnOkay3;
			}
			set
			{
				if (withEventsField_btnOkay3 != null)
				{
					withEventsField_btnOkay3.Click -= btnOkay_Click;
				}
				withEventsField_btnOkay3 = value;
				if (withEventsField_btnOkay3 != null)
				{
					withEventsField_btnOkay3.Click += btnOkay_Click;
				}
			}
		}
		private System.Windows.Forms.Label lblPath41;
		private System.Windows.Forms.Label lblPath42;
		private System.Windows.Forms.Label lblPath39;
		private System.Windows.Forms.Label lblPath40;
		private System.Windows.Forms.Label lblPath37;
		private System.Windows.Forms.Label lblPath38;
		private System.Windows.Forms.Label lblPath30;
		private System.Windows.Forms.Label lblPath32;
		private System.Windows.Forms.Label lblPath35;
		private System.Windows.Forms.Label lblPath31;
		private System.Windows.Forms.Label lblPath36;
		private System.Windows.Forms.Label lblPath34;
		private System.Windows.Forms.Label lblPath33;
		private SmarTextBox txtPath30;
		private SmarTextBox txtPath29;
		private SmarTextBox txtPath41;
		private SmarTextBox txtPath39;
		private SmarTextBox txtPath42;
		private SmarTextBox txtPath37;
		private SmarTextBox txtPath40;
		private SmarTextBox txtPath32;
		private SmarTextBox txtPath38;
		private SmarTextBox txtPath31;
		private SmarTextBox txtPath35;
		private SmarTextBox txtPath34;
		private SmarTextBox txtPath33;
		private SmarTextBox txtPath36;
		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
		private void InitializeComponent()
		{
			this.lblCM = new System.Windows.Forms.Label();
			this.lblPath4 = new System.Windows.Forms.Label();
			this.txtDescr = new System.Windows.Forms.TextBox();
			this.lblDescr = new System.Windows.Forms.Label();
			this.lblPath1 = new System.Windows.Forms.Label();
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnOkay = new System.Windows.Forms.Button();
			this.lblPath2 = new System.Windows.Forms.Label();
			this.lblPath3 = new System.Windows.Forms.Label();
			this.lblPath7 = new System.Windows.Forms.Label();
			this.lblPath8 = new System.Windows.Forms.Label();
			this.lblPath5 = new System.Windows.Forms.Label();
			this.lblPath6 = new System.Windows.Forms.Label();
			this.lblPath9 = new System.Windows.Forms.Label();
			this.lblPath10 = new System.Windows.Forms.Label();
			this.lblIOFmt = new System.Windows.Forms.Label();
			this.lblEx = new System.Windows.Forms.Label();
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.txtPath2 = new SmarTextBox();
			this.txtPath1 = new SmarTextBox();
			this.lblPath13 = new System.Windows.Forms.Label();
			this.lblPath14 = new System.Windows.Forms.Label();
			this.lblPath11 = new System.Windows.Forms.Label();
			this.lblPath12 = new System.Windows.Forms.Label();
			this.txtPath13 = new SmarTextBox();
			this.txtPath11 = new SmarTextBox();
			this.txtPath14 = new SmarTextBox();
			this.txtPath9 = new SmarTextBox();
			this.txtPath12 = new SmarTextBox();
			this.txtPath4 = new SmarTextBox();
			this.txtPath10 = new SmarTextBox();
			this.txtPath3 = new SmarTextBox();
			this.txtPath7 = new SmarTextBox();
			this.txtPath6 = new SmarTextBox();
			this.txtPath5 = new SmarTextBox();
			this.txtPath8 = new SmarTextBox();
			this.tabPage2 = new System.Windows.Forms.TabPage();
			this.lblPath15 = new System.Windows.Forms.Label();
			this.lblEx2 = new System.Windows.Forms.Label();
			this.btnCancel2 = new System.Windows.Forms.Button();
			this.lblIOFmt2 = new System.Windows.Forms.Label();
			this.btnOkay2 = new System.Windows.Forms.Button();
			this.lblPath27 = new System.Windows.Forms.Label();
			this.lblPath28 = new System.Windows.Forms.Label();
			this.lblPath25 = new System.Windows.Forms.Label();
			this.lblPath26 = new System.Windows.Forms.Label();
			this.lblPath23 = new System.Windows.Forms.Label();
			this.lblPath24 = new System.Windows.Forms.Label();
			this.lblPath16 = new System.Windows.Forms.Label();
			this.lblPath18 = new System.Windows.Forms.Label();
			this.lblPath21 = new System.Windows.Forms.Label();
			this.lblPath17 = new System.Windows.Forms.Label();
			this.lblPath22 = new System.Windows.Forms.Label();
			this.lblPath20 = new System.Windows.Forms.Label();
			this.lblPath19 = new System.Windows.Forms.Label();
			this.txtPath16 = new SmarTextBox();
			this.txtPath15 = new SmarTextBox();
			this.txtPath27 = new SmarTextBox();
			this.txtPath25 = new SmarTextBox();
			this.txtPath28 = new SmarTextBox();
			this.txtPath23 = new SmarTextBox();
			this.txtPath26 = new SmarTextBox();
			this.txtPath18 = new SmarTextBox();
			this.txtPath24 = new SmarTextBox();
			this.txtPath17 = new SmarTextBox();
			this.txtPath21 = new SmarTextBox();
			this.txtPath20 = new SmarTextBox();
			this.txtPath19 = new SmarTextBox();
			this.txtPath22 = new SmarTextBox();
			this.tabPage3 = new System.Windows.Forms.TabPage();
			this.lblPath29 = new System.Windows.Forms.Label();
			this.lblEx3 = new System.Windows.Forms.Label();
			this.btnCancel3 = new System.Windows.Forms.Button();
			this.lblIOFmt3 = new System.Windows.Forms.Label();
			this.btnOkay3 = new System.Windows.Forms.Button();
			this.lblPath41 = new System.Windows.Forms.Label();
			this.lblPath42 = new System.Windows.Forms.Label();
			this.lblPath39 = new System.Windows.Forms.Label();
			this.lblPath40 = new System.Windows.Forms.Label();
			this.lblPath37 = new System.Windows.Forms.Label();
			this.lblPath38 = new System.Windows.Forms.Label();
			this.lblPath30 = new System.Windows.Forms.Label();
			this.lblPath32 = new System.Windows.Forms.Label();
			this.lblPath35 = new System.Windows.Forms.Label();
			this.lblPath31 = new System.Windows.Forms.Label();
			this.lblPath36 = new System.Windows.Forms.Label();
			this.lblPath34 = new System.Windows.Forms.Label();
			this.lblPath33 = new System.Windows.Forms.Label();
			this.txtPath30 = new SmarTextBox();
			this.txtPath29 = new SmarTextBox();
			this.txtPath41 = new SmarTextBox();
			this.txtPath39 = new SmarTextBox();
			this.txtPath42 = new SmarTextBox();
			this.txtPath37 = new SmarTextBox();
			this.txtPath40 = new SmarTextBox();
			this.txtPath32 = new SmarTextBox();
			this.txtPath38 = new SmarTextBox();
			this.txtPath31 = new SmarTextBox();
			this.txtPath35 = new SmarTextBox();
			this.txtPath34 = new SmarTextBox();
			this.txtPath33 = new SmarTextBox();
			this.txtPath36 = new SmarTextBox();
			this.tabControl1.SuspendLayout();
			this.tabPage1.SuspendLayout();
			this.tabPage2.SuspendLayout();
			this.tabPage3.SuspendLayout();
			this.SuspendLayout();
			//
			//lblCM
			//
			this.lblCM.AutoSize = true;
			this.lblCM.Font = new System.Drawing.Font("Arial", 14.25f, System.Drawing.FontStyle.Bold);
			this.lblCM.Location = new System.Drawing.Point(204, 12);
			this.lblCM.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblCM.Name = "lblCM";
			this.lblCM.Size = new System.Drawing.Size(322, 22);
			this.lblCM.TabIndex = 1;
			this.lblCM.Text = "Transport Header Control Module";
			//
			//lblPath4
			//
			this.lblPath4.Location = new System.Drawing.Point(24, 157);
			this.lblPath4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblPath4.Name = "lblPath4";
			this.lblPath4.Size = new System.Drawing.Size(188, 30);
			this.lblPath4.TabIndex = 26;
			this.lblPath4.Text = "Path 4 Output";
			this.lblPath4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//txtDescr
			//
			this.txtDescr.Location = new System.Drawing.Point(200, 65);
			this.txtDescr.Margin = new System.Windows.Forms.Padding(4);
			this.txtDescr.MaxLength = 40;
			this.txtDescr.Name = "txtDescr";
			this.txtDescr.Size = new System.Drawing.Size(320, 26);
			this.txtDescr.TabIndex = 0;
			//
			//lblDescr
			//
			this.lblDescr.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblDescr.Location = new System.Drawing.Point(13, 62);
			this.lblDescr.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblDescr.Name = "lblDescr";
			this.lblDescr.Size = new System.Drawing.Size(179, 30);
			this.lblDescr.TabIndex = 23;
			this.lblDescr.Text = "Description:";
			this.lblDescr.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//lblPath1
			//
			this.lblPath1.Location = new System.Drawing.Point(21, 30);
			this.lblPath1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblPath1.Name = "lblPath1";
			this.lblPath1.Size = new System.Drawing.Size(191, 30);
			this.lblPath1.TabIndex = 15;
			this.lblPath1.Text = "Path 1 Output";
			this.lblPath1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//btnCancel
			//
			this.btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.btnCancel.Location = new System.Drawing.Point(716, 479);
			this.btnCancel.Margin = new System.Windows.Forms.Padding(4);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(120, 33);
			this.btnCancel.TabIndex = 15;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.UseVisualStyleBackColor = true;
			//
			//btnOkay
			//
			this.btnOkay.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.btnOkay.Location = new System.Drawing.Point(588, 479);
			this.btnOkay.Margin = new System.Windows.Forms.Padding(4);
			this.btnOkay.Name = "btnOkay";
			this.btnOkay.Size = new System.Drawing.Size(120, 33);
			this.btnOkay.TabIndex = 14;
			this.btnOkay.Text = "OK";
			this.btnOkay.UseVisualStyleBackColor = true;
			//
			//lblPath2
			//
			this.lblPath2.Location = new System.Drawing.Point(20, 72);
			this.lblPath2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblPath2.Name = "lblPath2";
			this.lblPath2.Size = new System.Drawing.Size(192, 30);
			this.lblPath2.TabIndex = 16;
			this.lblPath2.Text = "Path 2 Output";
			this.lblPath2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//lblPath3
			//
			this.lblPath3.Location = new System.Drawing.Point(20, 116);
			this.lblPath3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblPath3.Name = "lblPath3";
			this.lblPath3.Size = new System.Drawing.Size(192, 30);
			this.lblPath3.TabIndex = 27;
			this.lblPath3.Text = "Path 3 Output";
			this.lblPath3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//lblPath7
			//
			this.lblPath7.Location = new System.Drawing.Point(30, 289);
			this.lblPath7.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblPath7.Name = "lblPath7";
			this.lblPath7.Size = new System.Drawing.Size(182, 30);
			this.lblPath7.TabIndex = 35;
			this.lblPath7.Text = "Path 7 Output";
			this.lblPath7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//lblPath8
			//
			this.lblPath8.Location = new System.Drawing.Point(26, 330);
			this.lblPath8.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblPath8.Name = "lblPath8";
			this.lblPath8.Size = new System.Drawing.Size(186, 30);
			this.lblPath8.TabIndex = 34;
			this.lblPath8.Text = "Path 8 Output";
			this.lblPath8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//lblPath5
			//
			this.lblPath5.Location = new System.Drawing.Point(27, 199);
			this.lblPath5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblPath5.Name = "lblPath5";
			this.lblPath5.Size = new System.Drawing.Size(185, 30);
			this.lblPath5.TabIndex = 29;
			this.lblPath5.Text = "Path 5 Output";
			this.lblPath5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//lblPath6
			//
			this.lblPath6.Location = new System.Drawing.Point(24, 245);
			this.lblPath6.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblPath6.Name = "lblPath6";
			this.lblPath6.Size = new System.Drawing.Size(188, 30);
			this.lblPath6.TabIndex = 30;
			this.lblPath6.Text = "Path 6 Output";
			this.lblPath6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//lblPath9
			//
			this.lblPath9.Location = new System.Drawing.Point(352, 30);
			this.lblPath9.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblPath9.Name = "lblPath9";
			this.lblPath9.Size = new System.Drawing.Size(200, 30);
			this.lblPath9.TabIndex = 37;
			this.lblPath9.Text = "Path 9 Output";
			this.lblPath9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//lblPath10
			//
			this.lblPath10.Location = new System.Drawing.Point(355, 72);
			this.lblPath10.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblPath10.Name = "lblPath10";
			this.lblPath10.Size = new System.Drawing.Size(197, 30);
			this.lblPath10.TabIndex = 38;
			this.lblPath10.Text = "Path 10 Output";
			this.lblPath10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//lblIOFmt
			//
			this.lblIOFmt.AutoSize = true;
			this.lblIOFmt.ForeColor = System.Drawing.SystemColors.MenuHighlight;
			this.lblIOFmt.Location = new System.Drawing.Point(447, 333);
			this.lblIOFmt.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblIOFmt.Name = "lblIOFmt";
			this.lblIOFmt.Size = new System.Drawing.Size(130, 18);
			this.lblIOFmt.TabIndex = 41;
			this.lblIOFmt.Text = "I/O Format: \"x.x.x\"";
			//
			//lblEx
			//
			this.lblEx.AutoSize = true;
			this.lblEx.ForeColor = System.Drawing.SystemColors.MenuHighlight;
			this.lblEx.Location = new System.Drawing.Point(447, 351);
			this.lblEx.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblEx.Name = "lblEx";
			this.lblEx.Size = new System.Drawing.Size(124, 18);
			this.lblEx.TabIndex = 42;
			this.lblEx.Text = "Example: \"0.5.1\"";
			//
			//tabControl1
			//
			this.tabControl1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.tabControl1.Controls.Add(this.tabPage1);
			this.tabControl1.Controls.Add(this.tabPage2);
			this.tabControl1.Controls.Add(this.tabPage3);
			this.tabControl1.Location = new System.Drawing.Point(4, 101);
			this.tabControl1.Margin = new System.Windows.Forms.Padding(4);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(852, 551);
			this.tabControl1.TabIndex = 1;
			//
			//tabPage1
			//
			this.tabPage1.AutoScroll = true;
			this.tabPage1.Controls.Add(this.lblPath1);
			this.tabPage1.Controls.Add(this.lblEx);
			this.tabPage1.Controls.Add(this.txtPath2);
			this.tabPage1.Controls.Add(this.btnCancel);
			this.tabPage1.Controls.Add(this.lblIOFmt);
			this.tabPage1.Controls.Add(this.btnOkay);
			this.tabPage1.Controls.Add(this.txtPath1);
			this.tabPage1.Controls.Add(this.lblPath13);
			this.tabPage1.Controls.Add(this.lblPath14);
			this.tabPage1.Controls.Add(this.lblPath11);
			this.tabPage1.Controls.Add(this.lblPath12);
			this.tabPage1.Controls.Add(this.lblPath9);
			this.tabPage1.Controls.Add(this.txtPath13);
			this.tabPage1.Controls.Add(this.lblPath10);
			this.tabPage1.Controls.Add(this.txtPath11);
			this.tabPage1.Controls.Add(this.lblPath2);
			this.tabPage1.Controls.Add(this.txtPath14);
			this.tabPage1.Controls.Add(this.txtPath9);
			this.tabPage1.Controls.Add(this.txtPath12);
			this.tabPage1.Controls.Add(this.txtPath4);
			this.tabPage1.Controls.Add(this.txtPath10);
			this.tabPage1.Controls.Add(this.lblPath4);
			this.tabPage1.Controls.Add(this.txtPath3);
			this.tabPage1.Controls.Add(this.lblPath7);
			this.tabPage1.Controls.Add(this.lblPath3);
			this.tabPage1.Controls.Add(this.txtPath7);
			this.tabPage1.Controls.Add(this.txtPath6);
			this.tabPage1.Controls.Add(this.lblPath8);
			this.tabPage1.Controls.Add(this.txtPath5);
			this.tabPage1.Controls.Add(this.txtPath8);
			this.tabPage1.Controls.Add(this.lblPath6);
			this.tabPage1.Controls.Add(this.lblPath5);
			this.tabPage1.Location = new System.Drawing.Point(4, 27);
			this.tabPage1.Margin = new System.Windows.Forms.Padding(4);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Padding = new System.Windows.Forms.Padding(4);
			this.tabPage1.Size = new System.Drawing.Size(844, 520);
			this.tabPage1.TabIndex = 0;
			this.tabPage1.Text = "Path 1-14";
			this.tabPage1.UseVisualStyleBackColor = true;
			//
			//txtPath2
			//
			this.txtPath2.FText = "";
			this.txtPath2.Location = new System.Drawing.Point(220, 75);
			this.txtPath2.Margin = new System.Windows.Forms.Padding(4);
			this.txtPath2.MaxVal = 0;
			this.txtPath2.MinVal = 0;
			this.txtPath2.Name = "txtPath2";
			this.txtPath2.Size = new System.Drawing.Size(61, 26);
			this.txtPath2.SmBoxType = SmarTextBox.SmTxtType.IO_POINT_OUT;
			this.txtPath2.TabIndex = 1;
			this.txtPath2.Text = "0.0.0";
			//
			//txtPath1
			//
			this.txtPath1.FText = "";
			this.txtPath1.Location = new System.Drawing.Point(220, 33);
			this.txtPath1.Margin = new System.Windows.Forms.Padding(4);
			this.txtPath1.MaxVal = 0;
			this.txtPath1.MinVal = 0;
			this.txtPath1.Name = "txtPath1";
			this.txtPath1.Size = new System.Drawing.Size(61, 26);
			this.txtPath1.SmBoxType = SmarTextBox.SmTxtType.IO_POINT_OUT;
			this.txtPath1.TabIndex = 0;
			this.txtPath1.Text = "0.0.0";
			//
			//lblPath13
			//
			this.lblPath13.Location = new System.Drawing.Point(355, 199);
			this.lblPath13.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblPath13.Name = "lblPath13";
			this.lblPath13.Size = new System.Drawing.Size(197, 30);
			this.lblPath13.TabIndex = 37;
			this.lblPath13.Text = "Path 13 Output";
			this.lblPath13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//lblPath14
			//
			this.lblPath14.Location = new System.Drawing.Point(358, 245);
			this.lblPath14.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblPath14.Name = "lblPath14";
			this.lblPath14.Size = new System.Drawing.Size(194, 30);
			this.lblPath14.TabIndex = 38;
			this.lblPath14.Text = "Path 14 Output";
			this.lblPath14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//lblPath11
			//
			this.lblPath11.Location = new System.Drawing.Point(355, 116);
			this.lblPath11.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblPath11.Name = "lblPath11";
			this.lblPath11.Size = new System.Drawing.Size(197, 30);
			this.lblPath11.TabIndex = 37;
			this.lblPath11.Text = "Path 11 Output";
			this.lblPath11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//lblPath12
			//
			this.lblPath12.Location = new System.Drawing.Point(355, 157);
			this.lblPath12.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblPath12.Name = "lblPath12";
			this.lblPath12.Size = new System.Drawing.Size(197, 30);
			this.lblPath12.TabIndex = 38;
			this.lblPath12.Text = "Path 12 Output";
			this.lblPath12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//txtPath13
			//
			this.txtPath13.FText = "";
			this.txtPath13.Location = new System.Drawing.Point(560, 202);
			this.txtPath13.Margin = new System.Windows.Forms.Padding(4);
			this.txtPath13.MaxVal = 0;
			this.txtPath13.MinVal = 0;
			this.txtPath13.Name = "txtPath13";
			this.txtPath13.Size = new System.Drawing.Size(61, 26);
			this.txtPath13.SmBoxType = SmarTextBox.SmTxtType.IO_POINT_OUT;
			this.txtPath13.TabIndex = 12;
			this.txtPath13.Text = "0.0.0";
			//
			//txtPath11
			//
			this.txtPath11.FText = "";
			this.txtPath11.Location = new System.Drawing.Point(560, 119);
			this.txtPath11.Margin = new System.Windows.Forms.Padding(4);
			this.txtPath11.MaxVal = 0;
			this.txtPath11.MinVal = 0;
			this.txtPath11.Name = "txtPath11";
			this.txtPath11.Size = new System.Drawing.Size(61, 26);
			this.txtPath11.SmBoxType = SmarTextBox.SmTxtType.IO_POINT_OUT;
			this.txtPath11.TabIndex = 10;
			this.txtPath11.Text = "0.0.0";
			//
			//txtPath14
			//
			this.txtPath14.FText = "";
			this.txtPath14.Location = new System.Drawing.Point(560, 248);
			this.txtPath14.Margin = new System.Windows.Forms.Padding(4);
			this.txtPath14.MaxVal = 0;
			this.txtPath14.MinVal = 0;
			this.txtPath14.Name = "txtPath14";
			this.txtPath14.Size = new System.Drawing.Size(61, 26);
			this.txtPath14.SmBoxType = SmarTextBox.SmTxtType.IO_POINT_OUT;
			this.txtPath14.TabIndex = 13;
			this.txtPath14.Text = "0.0.0";
			//
			//txtPath9
			//
			this.txtPath9.FText = "";
			this.txtPath9.Location = new System.Drawing.Point(560, 33);
			this.txtPath9.Margin = new System.Windows.Forms.Padding(4);
			this.txtPath9.MaxVal = 0;
			this.txtPath9.MinVal = 0;
			this.txtPath9.Name = "txtPath9";
			this.txtPath9.Size = new System.Drawing.Size(61, 26);
			this.txtPath9.SmBoxType = SmarTextBox.SmTxtType.IO_POINT_OUT;
			this.txtPath9.TabIndex = 8;
			this.txtPath9.Text = "0.0.0";
			//
			//txtPath12
			//
			this.txtPath12.FText = "";
			this.txtPath12.Location = new System.Drawing.Point(560, 160);
			this.txtPath12.Margin = new System.Windows.Forms.Padding(4);
			this.txtPath12.MaxVal = 0;
			this.txtPath12.MinVal = 0;
			this.txtPath12.Name = "txtPath12";
			this.txtPath12.Size = new System.Drawing.Size(61, 26);
			this.txtPath12.SmBoxType = SmarTextBox.SmTxtType.IO_POINT_OUT;
			this.txtPath12.TabIndex = 11;
			this.txtPath12.Text = "0.0.0";
			//
			//txtPath4
			//
			this.txtPath4.FText = "";
			this.txtPath4.Location = new System.Drawing.Point(220, 160);
			this.txtPath4.Margin = new System.Windows.Forms.Padding(4);
			this.txtPath4.MaxVal = 0;
			this.txtPath4.MinVal = 0;
			this.txtPath4.Name = "txtPath4";
			this.txtPath4.Size = new System.Drawing.Size(61, 26);
			this.txtPath4.SmBoxType = SmarTextBox.SmTxtType.IO_POINT_OUT;
			this.txtPath4.TabIndex = 3;
			this.txtPath4.Text = "0.0.0";
			//
			//txtPath10
			//
			this.txtPath10.FText = "";
			this.txtPath10.Location = new System.Drawing.Point(560, 75);
			this.txtPath10.Margin = new System.Windows.Forms.Padding(4);
			this.txtPath10.MaxVal = 0;
			this.txtPath10.MinVal = 0;
			this.txtPath10.Name = "txtPath10";
			this.txtPath10.Size = new System.Drawing.Size(61, 26);
			this.txtPath10.SmBoxType = SmarTextBox.SmTxtType.IO_POINT_OUT;
			this.txtPath10.TabIndex = 9;
			this.txtPath10.Text = "0.0.0";
			//
			//txtPath3
			//
			this.txtPath3.FText = "";
			this.txtPath3.Location = new System.Drawing.Point(220, 119);
			this.txtPath3.Margin = new System.Windows.Forms.Padding(4);
			this.txtPath3.MaxVal = 0;
			this.txtPath3.MinVal = 0;
			this.txtPath3.Name = "txtPath3";
			this.txtPath3.Size = new System.Drawing.Size(61, 26);
			this.txtPath3.SmBoxType = SmarTextBox.SmTxtType.IO_POINT_OUT;
			this.txtPath3.TabIndex = 2;
			this.txtPath3.Text = "0.0.0";
			//
			//txtPath7
			//
			this.txtPath7.FText = "";
			this.txtPath7.Location = new System.Drawing.Point(220, 292);
			this.txtPath7.Margin = new System.Windows.Forms.Padding(4);
			this.txtPath7.MaxVal = 0;
			this.txtPath7.MinVal = 0;
			this.txtPath7.Name = "txtPath7";
			this.txtPath7.Size = new System.Drawing.Size(61, 26);
			this.txtPath7.SmBoxType = SmarTextBox.SmTxtType.IO_POINT_OUT;
			this.txtPath7.TabIndex = 6;
			this.txtPath7.Text = "0.0.0";
			//
			//txtPath6
			//
			this.txtPath6.FText = "";
			this.txtPath6.Location = new System.Drawing.Point(220, 248);
			this.txtPath6.Margin = new System.Windows.Forms.Padding(4);
			this.txtPath6.MaxVal = 0;
			this.txtPath6.MinVal = 0;
			this.txtPath6.Name = "txtPath6";
			this.txtPath6.Size = new System.Drawing.Size(61, 26);
			this.txtPath6.SmBoxType = SmarTextBox.SmTxtType.IO_POINT_OUT;
			this.txtPath6.TabIndex = 5;
			this.txtPath6.Text = "0.0.0";
			//
			//txtPath5
			//
			this.txtPath5.FText = "";
			this.txtPath5.Location = new System.Drawing.Point(220, 202);
			this.txtPath5.Margin = new System.Windows.Forms.Padding(4);
			this.txtPath5.MaxVal = 0;
			this.txtPath5.MinVal = 0;
			this.txtPath5.Name = "txtPath5";
			this.txtPath5.Size = new System.Drawing.Size(61, 26);
			this.txtPath5.SmBoxType = SmarTextBox.SmTxtType.IO_POINT_OUT;
			this.txtPath5.TabIndex = 4;
			this.txtPath5.Text = "0.0.0";
			//
			//txtPath8
			//
			this.txtPath8.FText = "";
			this.txtPath8.Location = new System.Drawing.Point(219, 333);
			this.txtPath8.Margin = new System.Windows.Forms.Padding(4);
			this.txtPath8.MaxVal = 0;
			this.txtPath8.MinVal = 0;
			this.txtPath8.Name = "txtPath8";
			this.txtPath8.Size = new System.Drawing.Size(61, 26);
			this.txtPath8.SmBoxType = SmarTextBox.SmTxtType.IO_POINT_OUT;
			this.txtPath8.TabIndex = 7;
			this.txtPath8.Text = "0.0.0";
			//
			//tabPage2
			//
			this.tabPage2.AutoScroll = true;
			this.tabPage2.Controls.Add(this.lblPath15);
			this.tabPage2.Controls.Add(this.lblEx2);
			this.tabPage2.Controls.Add(this.btnCancel2);
			this.tabPage2.Controls.Add(this.lblIOFmt2);
			this.tabPage2.Controls.Add(this.btnOkay2);
			this.tabPage2.Controls.Add(this.lblPath27);
			this.tabPage2.Controls.Add(this.lblPath28);
			this.tabPage2.Controls.Add(this.lblPath25);
			this.tabPage2.Controls.Add(this.lblPath26);
			this.tabPage2.Controls.Add(this.lblPath23);
			this.tabPage2.Controls.Add(this.lblPath24);
			this.tabPage2.Controls.Add(this.lblPath16);
			this.tabPage2.Controls.Add(this.lblPath18);
			this.tabPage2.Controls.Add(this.lblPath21);
			this.tabPage2.Controls.Add(this.lblPath17);
			this.tabPage2.Controls.Add(this.lblPath22);
			this.tabPage2.Controls.Add(this.lblPath20);
			this.tabPage2.Controls.Add(this.lblPath19);
			this.tabPage2.Controls.Add(this.txtPath16);
			this.tabPage2.Controls.Add(this.txtPath15);
			this.tabPage2.Controls.Add(this.txtPath27);
			this.tabPage2.Controls.Add(this.txtPath25);
			this.tabPage2.Controls.Add(this.txtPath28);
			this.tabPage2.Controls.Add(this.txtPath23);
			this.tabPage2.Controls.Add(this.txtPath26);
			this.tabPage2.Controls.Add(this.txtPath18);
			this.tabPage2.Controls.Add(this.txtPath24);
			this.tabPage2.Controls.Add(this.txtPath17);
			this.tabPage2.Controls.Add(this.txtPath21);
			this.tabPage2.Controls.Add(this.txtPath20);
			this.tabPage2.Controls.Add(this.txtPath19);
			this.tabPage2.Controls.Add(this.txtPath22);
			this.tabPage2.Location = new System.Drawing.Point(4, 27);
			this.tabPage2.Margin = new System.Windows.Forms.Padding(4);
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Padding = new System.Windows.Forms.Padding(4);
			this.tabPage2.Size = new System.Drawing.Size(844, 520);
			this.tabPage2.TabIndex = 1;
			this.tabPage2.Text = "Path 15-28";
			this.tabPage2.UseVisualStyleBackColor = true;
			//
			//lblPath15
			//
			this.lblPath15.Location = new System.Drawing.Point(23, 30);
			this.lblPath15.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblPath15.Name = "lblPath15";
			this.lblPath15.Size = new System.Drawing.Size(189, 30);
			this.lblPath15.TabIndex = 43;
			this.lblPath15.Text = "Path 15 Output";
			this.lblPath15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//lblEx2
			//
			this.lblEx2.AutoSize = true;
			this.lblEx2.ForeColor = System.Drawing.SystemColors.MenuHighlight;
			this.lblEx2.Location = new System.Drawing.Point(447, 356);
			this.lblEx2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblEx2.Name = "lblEx2";
			this.lblEx2.Size = new System.Drawing.Size(124, 18);
			this.lblEx2.TabIndex = 72;
			this.lblEx2.Text = "Example: \"0.5.1\"";
			//
			//btnCancel2
			//
			this.btnCancel2.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.btnCancel2.Location = new System.Drawing.Point(715, 479);
			this.btnCancel2.Margin = new System.Windows.Forms.Padding(4);
			this.btnCancel2.Name = "btnCancel2";
			this.btnCancel2.Size = new System.Drawing.Size(120, 33);
			this.btnCancel2.TabIndex = 15;
			this.btnCancel2.Text = "Cancel";
			this.btnCancel2.UseVisualStyleBackColor = true;
			//
			//lblIOFmt2
			//
			this.lblIOFmt2.AutoSize = true;
			this.lblIOFmt2.ForeColor = System.Drawing.SystemColors.MenuHighlight;
			this.lblIOFmt2.Location = new System.Drawing.Point(447, 333);
			this.lblIOFmt2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblIOFmt2.Name = "lblIOFmt2";
			this.lblIOFmt2.Size = new System.Drawing.Size(130, 18);
			this.lblIOFmt2.TabIndex = 71;
			this.lblIOFmt2.Text = "I/O Format: \"x.x.x\"";
			//
			//btnOkay2
			//
			this.btnOkay2.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.btnOkay2.Location = new System.Drawing.Point(587, 479);
			this.btnOkay2.Margin = new System.Windows.Forms.Padding(4);
			this.btnOkay2.Name = "btnOkay2";
			this.btnOkay2.Size = new System.Drawing.Size(120, 33);
			this.btnOkay2.TabIndex = 14;
			this.btnOkay2.Text = "OK";
			this.btnOkay2.UseVisualStyleBackColor = true;
			//
			//lblPath27
			//
			this.lblPath27.Location = new System.Drawing.Point(345, 198);
			this.lblPath27.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblPath27.Name = "lblPath27";
			this.lblPath27.Size = new System.Drawing.Size(207, 30);
			this.lblPath27.TabIndex = 59;
			this.lblPath27.Text = "Path 27 Output";
			this.lblPath27.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//lblPath28
			//
			this.lblPath28.Location = new System.Drawing.Point(345, 243);
			this.lblPath28.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblPath28.Name = "lblPath28";
			this.lblPath28.Size = new System.Drawing.Size(207, 30);
			this.lblPath28.TabIndex = 62;
			this.lblPath28.Text = "Path 28 Output";
			this.lblPath28.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//lblPath25
			//
			this.lblPath25.Location = new System.Drawing.Point(348, 115);
			this.lblPath25.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblPath25.Name = "lblPath25";
			this.lblPath25.Size = new System.Drawing.Size(204, 30);
			this.lblPath25.TabIndex = 61;
			this.lblPath25.Text = "Path 25 Output";
			this.lblPath25.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//lblPath26
			//
			this.lblPath26.Location = new System.Drawing.Point(345, 156);
			this.lblPath26.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblPath26.Name = "lblPath26";
			this.lblPath26.Size = new System.Drawing.Size(207, 30);
			this.lblPath26.TabIndex = 63;
			this.lblPath26.Text = "Path 26 Output";
			this.lblPath26.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//lblPath23
			//
			this.lblPath23.Location = new System.Drawing.Point(342, 30);
			this.lblPath23.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblPath23.Name = "lblPath23";
			this.lblPath23.Size = new System.Drawing.Size(210, 30);
			this.lblPath23.TabIndex = 60;
			this.lblPath23.Text = "Path 23 Output";
			this.lblPath23.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//lblPath24
			//
			this.lblPath24.Location = new System.Drawing.Point(345, 72);
			this.lblPath24.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblPath24.Name = "lblPath24";
			this.lblPath24.Size = new System.Drawing.Size(207, 30);
			this.lblPath24.TabIndex = 64;
			this.lblPath24.Text = "Path 24 Output";
			this.lblPath24.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//lblPath16
			//
			this.lblPath16.Location = new System.Drawing.Point(27, 72);
			this.lblPath16.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblPath16.Name = "lblPath16";
			this.lblPath16.Size = new System.Drawing.Size(185, 30);
			this.lblPath16.TabIndex = 44;
			this.lblPath16.Text = "Path 16 Output";
			this.lblPath16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//lblPath18
			//
			this.lblPath18.Location = new System.Drawing.Point(12, 156);
			this.lblPath18.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblPath18.Name = "lblPath18";
			this.lblPath18.Size = new System.Drawing.Size(200, 30);
			this.lblPath18.TabIndex = 48;
			this.lblPath18.Text = "Path 18 Output";
			this.lblPath18.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//lblPath21
			//
			this.lblPath21.Location = new System.Drawing.Point(14, 289);
			this.lblPath21.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblPath21.Name = "lblPath21";
			this.lblPath21.Size = new System.Drawing.Size(197, 30);
			this.lblPath21.TabIndex = 57;
			this.lblPath21.Text = "Path 21 Output";
			this.lblPath21.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//lblPath17
			//
			this.lblPath17.Location = new System.Drawing.Point(24, 115);
			this.lblPath17.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblPath17.Name = "lblPath17";
			this.lblPath17.Size = new System.Drawing.Size(188, 30);
			this.lblPath17.TabIndex = 49;
			this.lblPath17.Text = "Path 17 Output";
			this.lblPath17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//lblPath22
			//
			this.lblPath22.Location = new System.Drawing.Point(14, 327);
			this.lblPath22.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblPath22.Name = "lblPath22";
			this.lblPath22.Size = new System.Drawing.Size(197, 30);
			this.lblPath22.TabIndex = 56;
			this.lblPath22.Text = "Path 22 Output";
			this.lblPath22.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//lblPath20
			//
			this.lblPath20.Location = new System.Drawing.Point(20, 243);
			this.lblPath20.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblPath20.Name = "lblPath20";
			this.lblPath20.Size = new System.Drawing.Size(191, 30);
			this.lblPath20.TabIndex = 52;
			this.lblPath20.Text = "Path 20 Output";
			this.lblPath20.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//lblPath19
			//
			this.lblPath19.Location = new System.Drawing.Point(9, 198);
			this.lblPath19.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblPath19.Name = "lblPath19";
			this.lblPath19.Size = new System.Drawing.Size(203, 30);
			this.lblPath19.TabIndex = 51;
			this.lblPath19.Text = "Path 19 Output";
			this.lblPath19.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//txtPath16
			//
			this.txtPath16.FText = "";
			this.txtPath16.Location = new System.Drawing.Point(219, 75);
			this.txtPath16.Margin = new System.Windows.Forms.Padding(4);
			this.txtPath16.MaxVal = 0;
			this.txtPath16.MinVal = 0;
			this.txtPath16.Name = "txtPath16";
			this.txtPath16.Size = new System.Drawing.Size(61, 26);
			this.txtPath16.SmBoxType = SmarTextBox.SmTxtType.IO_POINT_OUT;
			this.txtPath16.TabIndex = 1;
			this.txtPath16.Text = "0.0.0";
			//
			//txtPath15
			//
			this.txtPath15.FText = "";
			this.txtPath15.Location = new System.Drawing.Point(220, 33);
			this.txtPath15.Margin = new System.Windows.Forms.Padding(4);
			this.txtPath15.MaxVal = 0;
			this.txtPath15.MinVal = 0;
			this.txtPath15.Name = "txtPath15";
			this.txtPath15.Size = new System.Drawing.Size(61, 26);
			this.txtPath15.SmBoxType = SmarTextBox.SmTxtType.IO_POINT_OUT;
			this.txtPath15.TabIndex = 0;
			this.txtPath15.Text = "0.0.0";
			//
			//txtPath27
			//
			this.txtPath27.FText = "";
			this.txtPath27.Location = new System.Drawing.Point(560, 201);
			this.txtPath27.Margin = new System.Windows.Forms.Padding(4);
			this.txtPath27.MaxVal = 0;
			this.txtPath27.MinVal = 0;
			this.txtPath27.Name = "txtPath27";
			this.txtPath27.Size = new System.Drawing.Size(61, 26);
			this.txtPath27.SmBoxType = SmarTextBox.SmTxtType.IO_POINT_OUT;
			this.txtPath27.TabIndex = 12;
			this.txtPath27.Text = "0.0.0";
			//
			//txtPath25
			//
			this.txtPath25.FText = "";
			this.txtPath25.Location = new System.Drawing.Point(560, 118);
			this.txtPath25.Margin = new System.Windows.Forms.Padding(4);
			this.txtPath25.MaxVal = 0;
			this.txtPath25.MinVal = 0;
			this.txtPath25.Name = "txtPath25";
			this.txtPath25.Size = new System.Drawing.Size(61, 26);
			this.txtPath25.SmBoxType = SmarTextBox.SmTxtType.IO_POINT_OUT;
			this.txtPath25.TabIndex = 10;
			this.txtPath25.Text = "0.0.0";
			//
			//txtPath28
			//
			this.txtPath28.FText = "";
			this.txtPath28.Location = new System.Drawing.Point(560, 247);
			this.txtPath28.Margin = new System.Windows.Forms.Padding(4);
			this.txtPath28.MaxVal = 0;
			this.txtPath28.MinVal = 0;
			this.txtPath28.Name = "txtPath28";
			this.txtPath28.Size = new System.Drawing.Size(61, 26);
			this.txtPath28.SmBoxType = SmarTextBox.SmTxtType.IO_POINT_OUT;
			this.txtPath28.TabIndex = 13;
			this.txtPath28.Text = "0.0.0";
			//
			//txtPath23
			//
			this.txtPath23.FText = "";
			this.txtPath23.Location = new System.Drawing.Point(560, 33);
			this.txtPath23.Margin = new System.Windows.Forms.Padding(4);
			this.txtPath23.MaxVal = 0;
			this.txtPath23.MinVal = 0;
			this.txtPath23.Name = "txtPath23";
			this.txtPath23.Size = new System.Drawing.Size(61, 26);
			this.txtPath23.SmBoxType = SmarTextBox.SmTxtType.IO_POINT_OUT;
			this.txtPath23.TabIndex = 8;
			this.txtPath23.Text = "0.0.0";
			//
			//txtPath26
			//
			this.txtPath26.FText = "";
			this.txtPath26.Location = new System.Drawing.Point(560, 159);
			this.txtPath26.Margin = new System.Windows.Forms.Padding(4);
			this.txtPath26.MaxVal = 0;
			this.txtPath26.MinVal = 0;
			this.txtPath26.Name = "txtPath26";
			this.txtPath26.Size = new System.Drawing.Size(61, 26);
			this.txtPath26.SmBoxType = SmarTextBox.SmTxtType.IO_POINT_OUT;
			this.txtPath26.TabIndex = 11;
			this.txtPath26.Text = "0.0.0";
			//
			//txtPath18
			//
			this.txtPath18.FText = "";
			this.txtPath18.Location = new System.Drawing.Point(219, 159);
			this.txtPath18.Margin = new System.Windows.Forms.Padding(4);
			this.txtPath18.MaxVal = 0;
			this.txtPath18.MinVal = 0;
			this.txtPath18.Name = "txtPath18";
			this.txtPath18.Size = new System.Drawing.Size(61, 26);
			this.txtPath18.SmBoxType = SmarTextBox.SmTxtType.IO_POINT_OUT;
			this.txtPath18.TabIndex = 3;
			this.txtPath18.Text = "0.0.0";
			//
			//txtPath24
			//
			this.txtPath24.FText = "";
			this.txtPath24.Location = new System.Drawing.Point(560, 75);
			this.txtPath24.Margin = new System.Windows.Forms.Padding(4);
			this.txtPath24.MaxVal = 0;
			this.txtPath24.MinVal = 0;
			this.txtPath24.Name = "txtPath24";
			this.txtPath24.Size = new System.Drawing.Size(61, 26);
			this.txtPath24.SmBoxType = SmarTextBox.SmTxtType.IO_POINT_OUT;
			this.txtPath24.TabIndex = 9;
			this.txtPath24.Text = "0.0.0";
			//
			//txtPath17
			//
			this.txtPath17.FText = "";
			this.txtPath17.Location = new System.Drawing.Point(219, 118);
			this.txtPath17.Margin = new System.Windows.Forms.Padding(4);
			this.txtPath17.MaxVal = 0;
			this.txtPath17.MinVal = 0;
			this.txtPath17.Name = "txtPath17";
			this.txtPath17.Size = new System.Drawing.Size(61, 26);
			this.txtPath17.SmBoxType = SmarTextBox.SmTxtType.IO_POINT_OUT;
			this.txtPath17.TabIndex = 2;
			this.txtPath17.Text = "0.0.0";
			//
			//txtPath21
			//
			this.txtPath21.FText = "";
			this.txtPath21.Location = new System.Drawing.Point(219, 292);
			this.txtPath21.Margin = new System.Windows.Forms.Padding(4);
			this.txtPath21.MaxVal = 0;
			this.txtPath21.MinVal = 0;
			this.txtPath21.Name = "txtPath21";
			this.txtPath21.Size = new System.Drawing.Size(61, 26);
			this.txtPath21.SmBoxType = SmarTextBox.SmTxtType.IO_POINT_OUT;
			this.txtPath21.TabIndex = 6;
			this.txtPath21.Text = "0.0.0";
			//
			//txtPath20
			//
			this.txtPath20.FText = "";
			this.txtPath20.Location = new System.Drawing.Point(219, 247);
			this.txtPath20.Margin = new System.Windows.Forms.Padding(4);
			this.txtPath20.MaxVal = 0;
			this.txtPath20.MinVal = 0;
			this.txtPath20.Name = "txtPath20";
			this.txtPath20.Size = new System.Drawing.Size(61, 26);
			this.txtPath20.SmBoxType = SmarTextBox.SmTxtType.IO_POINT_OUT;
			this.txtPath20.TabIndex = 5;
			this.txtPath20.Text = "0.0.0";
			//
			//txtPath19
			//
			this.txtPath19.FText = "";
			this.txtPath19.Location = new System.Drawing.Point(219, 201);
			this.txtPath19.Margin = new System.Windows.Forms.Padding(4);
			this.txtPath19.MaxVal = 0;
			this.txtPath19.MinVal = 0;
			this.txtPath19.Name = "txtPath19";
			this.txtPath19.Size = new System.Drawing.Size(61, 26);
			this.txtPath19.SmBoxType = SmarTextBox.SmTxtType.IO_POINT_OUT;
			this.txtPath19.TabIndex = 4;
			this.txtPath19.Text = "0.0.0";
			//
			//txtPath22
			//
			this.txtPath22.FText = "";
			this.txtPath22.Location = new System.Drawing.Point(219, 333);
			this.txtPath22.Margin = new System.Windows.Forms.Padding(4);
			this.txtPath22.MaxVal = 0;
			this.txtPath22.MinVal = 0;
			this.txtPath22.Name = "txtPath22";
			this.txtPath22.Size = new System.Drawing.Size(61, 26);
			this.txtPath22.SmBoxType = SmarTextBox.SmTxtType.IO_POINT_OUT;
			this.txtPath22.TabIndex = 7;
			this.txtPath22.Text = "0.0.0";
			//
			//tabPage3
			//
			this.tabPage3.Controls.Add(this.lblPath29);
			this.tabPage3.Controls.Add(this.lblEx3);
			this.tabPage3.Controls.Add(this.btnCancel3);
			this.tabPage3.Controls.Add(this.lblIOFmt3);
			this.tabPage3.Controls.Add(this.btnOkay3);
			this.tabPage3.Controls.Add(this.lblPath41);
			this.tabPage3.Controls.Add(this.lblPath42);
			this.tabPage3.Controls.Add(this.lblPath39);
			this.tabPage3.Controls.Add(this.lblPath40);
			this.tabPage3.Controls.Add(this.lblPath37);
			this.tabPage3.Controls.Add(this.lblPath38);
			this.tabPage3.Controls.Add(this.lblPath30);
			this.tabPage3.Controls.Add(this.lblPath32);
			this.tabPage3.Controls.Add(this.lblPath35);
			this.tabPage3.Controls.Add(this.lblPath31);
			this.tabPage3.Controls.Add(this.lblPath36);
			this.tabPage3.Controls.Add(this.lblPath34);
			this.tabPage3.Controls.Add(this.lblPath33);
			this.tabPage3.Controls.Add(this.txtPath30);
			this.tabPage3.Controls.Add(this.txtPath29);
			this.tabPage3.Controls.Add(this.txtPath41);
			this.tabPage3.Controls.Add(this.txtPath39);
			this.tabPage3.Controls.Add(this.txtPath42);
			this.tabPage3.Controls.Add(this.txtPath37);
			this.tabPage3.Controls.Add(this.txtPath40);
			this.tabPage3.Controls.Add(this.txtPath32);
			this.tabPage3.Controls.Add(this.txtPath38);
			this.tabPage3.Controls.Add(this.txtPath31);
			this.tabPage3.Controls.Add(this.txtPath35);
			this.tabPage3.Controls.Add(this.txtPath34);
			this.tabPage3.Controls.Add(this.txtPath33);
			this.tabPage3.Controls.Add(this.txtPath36);
			this.tabPage3.Location = new System.Drawing.Point(4, 27);
			this.tabPage3.Name = "tabPage3";
			this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage3.Size = new System.Drawing.Size(844, 520);
			this.tabPage3.TabIndex = 2;
			this.tabPage3.Text = "Path 29-42";
			this.tabPage3.UseVisualStyleBackColor = true;
			//
			//lblPath29
			//
			this.lblPath29.Location = new System.Drawing.Point(23, 30);
			this.lblPath29.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblPath29.Name = "lblPath29";
			this.lblPath29.Size = new System.Drawing.Size(189, 30);
			this.lblPath29.TabIndex = 89;
			this.lblPath29.Text = "Path 29 Output";
			this.lblPath29.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//lblEx3
			//
			this.lblEx3.AutoSize = true;
			this.lblEx3.ForeColor = System.Drawing.SystemColors.MenuHighlight;
			this.lblEx3.Location = new System.Drawing.Point(447, 356);
			this.lblEx3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblEx3.Name = "lblEx3";
			this.lblEx3.Size = new System.Drawing.Size(124, 18);
			this.lblEx3.TabIndex = 104;
			this.lblEx3.Text = "Example: \"0.5.1\"";
			//
			//btnCancel3
			//
			this.btnCancel3.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.btnCancel3.Location = new System.Drawing.Point(715, 479);
			this.btnCancel3.Margin = new System.Windows.Forms.Padding(4);
			this.btnCancel3.Name = "btnCancel3";
			this.btnCancel3.Size = new System.Drawing.Size(120, 33);
			this.btnCancel3.TabIndex = 88;
			this.btnCancel3.Text = "Cancel";
			this.btnCancel3.UseVisualStyleBackColor = true;
			//
			//lblIOFmt3
			//
			this.lblIOFmt3.AutoSize = true;
			this.lblIOFmt3.ForeColor = System.Drawing.SystemColors.MenuHighlight;
			this.lblIOFmt3.Location = new System.Drawing.Point(447, 333);
			this.lblIOFmt3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblIOFmt3.Name = "lblIOFmt3";
			this.lblIOFmt3.Size = new System.Drawing.Size(130, 18);
			this.lblIOFmt3.TabIndex = 103;
			this.lblIOFmt3.Text = "I/O Format: \"x.x.x\"";
			//
			//btnOkay3
			//
			this.btnOkay3.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.btnOkay3.Location = new System.Drawing.Point(587, 479);
			this.btnOkay3.Margin = new System.Windows.Forms.Padding(4);
			this.btnOkay3.Name = "btnOkay3";
			this.btnOkay3.Size = new System.Drawing.Size(120, 33);
			this.btnOkay3.TabIndex = 87;
			this.btnOkay3.Text = "OK";
			this.btnOkay3.UseVisualStyleBackColor = true;
			//
			//lblPath41
			//
			this.lblPath41.Location = new System.Drawing.Point(345, 198);
			this.lblPath41.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblPath41.Name = "lblPath41";
			this.lblPath41.Size = new System.Drawing.Size(207, 30);
			this.lblPath41.TabIndex = 97;
			this.lblPath41.Text = "Path 41 Output";
			this.lblPath41.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//lblPath42
			//
			this.lblPath42.Location = new System.Drawing.Point(345, 243);
			this.lblPath42.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblPath42.Name = "lblPath42";
			this.lblPath42.Size = new System.Drawing.Size(207, 30);
			this.lblPath42.TabIndex = 100;
			this.lblPath42.Text = "Path 42 Output";
			this.lblPath42.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//lblPath39
			//
			this.lblPath39.Location = new System.Drawing.Point(348, 115);
			this.lblPath39.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblPath39.Name = "lblPath39";
			this.lblPath39.Size = new System.Drawing.Size(204, 30);
			this.lblPath39.TabIndex = 99;
			this.lblPath39.Text = "Path 39 Output";
			this.lblPath39.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//lblPath40
			//
			this.lblPath40.Location = new System.Drawing.Point(345, 156);
			this.lblPath40.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblPath40.Name = "lblPath40";
			this.lblPath40.Size = new System.Drawing.Size(207, 30);
			this.lblPath40.TabIndex = 101;
			this.lblPath40.Text = "Path 40 Output";
			this.lblPath40.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//lblPath37
			//
			this.lblPath37.Location = new System.Drawing.Point(342, 30);
			this.lblPath37.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblPath37.Name = "lblPath37";
			this.lblPath37.Size = new System.Drawing.Size(210, 30);
			this.lblPath37.TabIndex = 98;
			this.lblPath37.Text = "Path 37 Output";
			this.lblPath37.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//lblPath38
			//
			this.lblPath38.Location = new System.Drawing.Point(345, 72);
			this.lblPath38.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblPath38.Name = "lblPath38";
			this.lblPath38.Size = new System.Drawing.Size(207, 30);
			this.lblPath38.TabIndex = 102;
			this.lblPath38.Text = "Path 38 Output";
			this.lblPath38.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//lblPath30
			//
			this.lblPath30.Location = new System.Drawing.Point(27, 72);
			this.lblPath30.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblPath30.Name = "lblPath30";
			this.lblPath30.Size = new System.Drawing.Size(185, 30);
			this.lblPath30.TabIndex = 90;
			this.lblPath30.Text = "Path 30 Output";
			this.lblPath30.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//lblPath32
			//
			this.lblPath32.Location = new System.Drawing.Point(12, 156);
			this.lblPath32.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblPath32.Name = "lblPath32";
			this.lblPath32.Size = new System.Drawing.Size(200, 30);
			this.lblPath32.TabIndex = 91;
			this.lblPath32.Text = "Path 32 Output";
			this.lblPath32.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//lblPath35
			//
			this.lblPath35.Location = new System.Drawing.Point(14, 289);
			this.lblPath35.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblPath35.Name = "lblPath35";
			this.lblPath35.Size = new System.Drawing.Size(197, 30);
			this.lblPath35.TabIndex = 96;
			this.lblPath35.Text = "Path 35 Output";
			this.lblPath35.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//lblPath31
			//
			this.lblPath31.Location = new System.Drawing.Point(24, 115);
			this.lblPath31.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblPath31.Name = "lblPath31";
			this.lblPath31.Size = new System.Drawing.Size(188, 30);
			this.lblPath31.TabIndex = 92;
			this.lblPath31.Text = "Path 31 Output";
			this.lblPath31.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//lblPath36
			//
			this.lblPath36.Location = new System.Drawing.Point(14, 327);
			this.lblPath36.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblPath36.Name = "lblPath36";
			this.lblPath36.Size = new System.Drawing.Size(197, 30);
			this.lblPath36.TabIndex = 95;
			this.lblPath36.Text = "Path 36 Output";
			this.lblPath36.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//lblPath34
			//
			this.lblPath34.Location = new System.Drawing.Point(20, 243);
			this.lblPath34.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblPath34.Name = "lblPath34";
			this.lblPath34.Size = new System.Drawing.Size(191, 30);
			this.lblPath34.TabIndex = 94;
			this.lblPath34.Text = "Path 34 Output";
			this.lblPath34.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//lblPath33
			//
			this.lblPath33.Location = new System.Drawing.Point(9, 198);
			this.lblPath33.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblPath33.Name = "lblPath33";
			this.lblPath33.Size = new System.Drawing.Size(203, 30);
			this.lblPath33.TabIndex = 93;
			this.lblPath33.Text = "Path 33 Output";
			this.lblPath33.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//txtPath30
			//
			this.txtPath30.FText = "";
			this.txtPath30.Location = new System.Drawing.Point(219, 75);
			this.txtPath30.Margin = new System.Windows.Forms.Padding(4);
			this.txtPath30.MaxVal = 0;
			this.txtPath30.MinVal = 0;
			this.txtPath30.Name = "txtPath30";
			this.txtPath30.Size = new System.Drawing.Size(61, 26);
			this.txtPath30.SmBoxType = SmarTextBox.SmTxtType.IO_POINT_OUT;
			this.txtPath30.TabIndex = 74;
			this.txtPath30.Text = "0.0.0";
			//
			//txtPath29
			//
			this.txtPath29.FText = "";
			this.txtPath29.Location = new System.Drawing.Point(220, 33);
			this.txtPath29.Margin = new System.Windows.Forms.Padding(4);
			this.txtPath29.MaxVal = 0;
			this.txtPath29.MinVal = 0;
			this.txtPath29.Name = "txtPath29";
			this.txtPath29.Size = new System.Drawing.Size(61, 26);
			this.txtPath29.SmBoxType = SmarTextBox.SmTxtType.IO_POINT_OUT;
			this.txtPath29.TabIndex = 73;
			this.txtPath29.Text = "0.0.0";
			//
			//txtPath41
			//
			this.txtPath41.FText = "";
			this.txtPath41.Location = new System.Drawing.Point(560, 201);
			this.txtPath41.Margin = new System.Windows.Forms.Padding(4);
			this.txtPath41.MaxVal = 0;
			this.txtPath41.MinVal = 0;
			this.txtPath41.Name = "txtPath41";
			this.txtPath41.Size = new System.Drawing.Size(61, 26);
			this.txtPath41.SmBoxType = SmarTextBox.SmTxtType.IO_POINT_OUT;
			this.txtPath41.TabIndex = 85;
			this.txtPath41.Text = "0.0.0";
			//
			//txtPath39
			//
			this.txtPath39.FText = "";
			this.txtPath39.Location = new System.Drawing.Point(560, 118);
			this.txtPath39.Margin = new System.Windows.Forms.Padding(4);
			this.txtPath39.MaxVal = 0;
			this.txtPath39.MinVal = 0;
			this.txtPath39.Name = "txtPath39";
			this.txtPath39.Size = new System.Drawing.Size(61, 26);
			this.txtPath39.SmBoxType = SmarTextBox.SmTxtType.IO_POINT_OUT;
			this.txtPath39.TabIndex = 83;
			this.txtPath39.Text = "0.0.0";
			//
			//txtPath42
			//
			this.txtPath42.FText = "";
			this.txtPath42.Location = new System.Drawing.Point(560, 247);
			this.txtPath42.Margin = new System.Windows.Forms.Padding(4);
			this.txtPath42.MaxVal = 0;
			this.txtPath42.MinVal = 0;
			this.txtPath42.Name = "txtPath42";
			this.txtPath42.Size = new System.Drawing.Size(61, 26);
			this.txtPath42.SmBoxType = SmarTextBox.SmTxtType.IO_POINT_OUT;
			this.txtPath42.TabIndex = 86;
			this.txtPath42.Text = "0.0.0";
			//
			//txtPath37
			//
			this.txtPath37.FText = "";
			this.txtPath37.Location = new System.Drawing.Point(560, 33);
			this.txtPath37.Margin = new System.Windows.Forms.Padding(4);
			this.txtPath37.MaxVal = 0;
			this.txtPath37.MinVal = 0;
			this.txtPath37.Name = "txtPath37";
			this.txtPath37.Size = new System.Drawing.Size(61, 26);
			this.txtPath37.SmBoxType = SmarTextBox.SmTxtType.IO_POINT_OUT;
			this.txtPath37.TabIndex = 81;
			this.txtPath37.Text = "0.0.0";
			//
			//txtPath40
			//
			this.txtPath40.FText = "";
			this.txtPath40.Location = new System.Drawing.Point(560, 159);
			this.txtPath40.Margin = new System.Windows.Forms.Padding(4);
			this.txtPath40.MaxVal = 0;
			this.txtPath40.MinVal = 0;
			this.txtPath40.Name = "txtPath40";
			this.txtPath40.Size = new System.Drawing.Size(61, 26);
			this.txtPath40.SmBoxType = SmarTextBox.SmTxtType.IO_POINT_OUT;
			this.txtPath40.TabIndex = 84;
			this.txtPath40.Text = "0.0.0";
			//
			//txtPath32
			//
			this.txtPath32.FText = "";
			this.txtPath32.Location = new System.Drawing.Point(219, 159);
			this.txtPath32.Margin = new System.Windows.Forms.Padding(4);
			this.txtPath32.MaxVal = 0;
			this.txtPath32.MinVal = 0;
			this.txtPath32.Name = "txtPath32";
			this.txtPath32.Size = new System.Drawing.Size(61, 26);
			this.txtPath32.SmBoxType = SmarTextBox.SmTxtType.IO_POINT_OUT;
			this.txtPath32.TabIndex = 76;
			this.txtPath32.Text = "0.0.0";
			//
			//txtPath38
			//
			this.txtPath38.FText = "";
			this.txtPath38.Location = new System.Drawing.Point(560, 75);
			this.txtPath38.Margin = new System.Windows.Forms.Padding(4);
			this.txtPath38.MaxVal = 0;
			this.txtPath38.MinVal = 0;
			this.txtPath38.Name = "txtPath38";
			this.txtPath38.Size = new System.Drawing.Size(61, 26);
			this.txtPath38.SmBoxType = SmarTextBox.SmTxtType.IO_POINT_OUT;
			this.txtPath38.TabIndex = 82;
			this.txtPath38.Text = "0.0.0";
			//
			//txtPath31
			//
			this.txtPath31.FText = "";
			this.txtPath31.Location = new System.Drawing.Point(219, 118);
			this.txtPath31.Margin = new System.Windows.Forms.Padding(4);
			this.txtPath31.MaxVal = 0;
			this.txtPath31.MinVal = 0;
			this.txtPath31.Name = "txtPath31";
			this.txtPath31.Size = new System.Drawing.Size(61, 26);
			this.txtPath31.SmBoxType = SmarTextBox.SmTxtType.IO_POINT_OUT;
			this.txtPath31.TabIndex = 75;
			this.txtPath31.Text = "0.0.0";
			//
			//txtPath35
			//
			this.txtPath35.FText = "";
			this.txtPath35.Location = new System.Drawing.Point(219, 292);
			this.txtPath35.Margin = new System.Windows.Forms.Padding(4);
			this.txtPath35.MaxVal = 0;
			this.txtPath35.MinVal = 0;
			this.txtPath35.Name = "txtPath35";
			this.txtPath35.Size = new System.Drawing.Size(61, 26);
			this.txtPath35.SmBoxType = SmarTextBox.SmTxtType.IO_POINT_OUT;
			this.txtPath35.TabIndex = 79;
			this.txtPath35.Text = "0.0.0";
			//
			//txtPath34
			//
			this.txtPath34.FText = "";
			this.txtPath34.Location = new System.Drawing.Point(219, 247);
			this.txtPath34.Margin = new System.Windows.Forms.Padding(4);
			this.txtPath34.MaxVal = 0;
			this.txtPath34.MinVal = 0;
			this.txtPath34.Name = "txtPath34";
			this.txtPath34.Size = new System.Drawing.Size(61, 26);
			this.txtPath34.SmBoxType = SmarTextBox.SmTxtType.IO_POINT_OUT;
			this.txtPath34.TabIndex = 78;
			this.txtPath34.Text = "0.0.0";
			//
			//txtPath33
			//
			this.txtPath33.FText = "";
			this.txtPath33.Location = new System.Drawing.Point(219, 201);
			this.txtPath33.Margin = new System.Windows.Forms.Padding(4);
			this.txtPath33.MaxVal = 0;
			this.txtPath33.MinVal = 0;
			this.txtPath33.Name = "txtPath33";
			this.txtPath33.Size = new System.Drawing.Size(61, 26);
			this.txtPath33.SmBoxType = SmarTextBox.SmTxtType.IO_POINT_OUT;
			this.txtPath33.TabIndex = 77;
			this.txtPath33.Text = "0.0.0";
			//
			//txtPath36
			//
			this.txtPath36.FText = "";
			this.txtPath36.Location = new System.Drawing.Point(219, 333);
			this.txtPath36.Margin = new System.Windows.Forms.Padding(4);
			this.txtPath36.MaxVal = 0;
			this.txtPath36.MinVal = 0;
			this.txtPath36.Name = "txtPath36";
			this.txtPath36.Size = new System.Drawing.Size(61, 26);
			this.txtPath36.SmBoxType = SmarTextBox.SmTxtType.IO_POINT_OUT;
			this.txtPath36.TabIndex = 80;
			this.txtPath36.Text = "0.0.0";
			//
			//FrmCMTransportHdr
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(9f, 18f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoScroll = true;
			this.ClientSize = new System.Drawing.Size(856, 653);
			this.Controls.Add(this.tabControl1);
			this.Controls.Add(this.txtDescr);
			this.Controls.Add(this.lblDescr);
			this.Controls.Add(this.lblCM);
			this.Font = new System.Drawing.Font("Arial", 12f, System.Drawing.FontStyle.Regular);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Margin = new System.Windows.Forms.Padding(4);
			this.Name = "FrmCMTransportHdr";
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "TransportHdrCM";
			this.Leave += new System.EventHandler(this.FrmCMTransportHdr_Leave);
			this.Resize += new System.EventHandler(this.FrmCMTransportHdr_Resize);
			this.tabControl1.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			this.tabPage1.PerformLayout();
			this.tabPage2.ResumeLayout(false);
			this.tabPage2.PerformLayout();
			this.tabPage3.ResumeLayout(false);
			this.tabPage3.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion
		//  variable containing the currently selected CM
		private CM_TransHdr m_rCm;
		
		
		//  Current language
		private Language.lang m_lCurLanguage = Language.lang.UNKNOWN;
		
		
		//  Called when the size of the form changes
		private void FrmCMTransportHdr_Resize(object eventSender, System.EventArgs eventArgs)
		{
			//  Keep the CM label centered
			lblCM.Left = (this.Width - lblCM.Width) / 2;
		}
		
		
		//  Loads all the on-screen text
		private void LoadText()
		{
			// initialize the text
			if (m_lCurLanguage != Language.currentLanguage)
			{
				// This block runs only when the application language differs from the one cached
				// in m_lCurLanguage, so repeated LoadRecord calls do not re-fetch every string.
				this.Text = Language.GetString(4290);
				// The header briefly copies the form title, but LoadRecord overwrites lblCM right
				// after with the record's TypeString.
				lblCM.Text = this.Text;
				lblDescr.Text = Language.GetString(499);
				
				//    tab 1 of the tab control
				tabControl1.TabPages[0].Text = Language.GetString(4291);
				// The first tab's labels take consecutive string ids in path order; keep the id
				// sequence aligned with the path numbers if labels are added or moved.
				lblPath1.Text = Language.GetString(3965);
				lblPath2.Text = Language.GetString(3966);
				lblPath3.Text = Language.GetString(3967);
				lblPath4.Text = Language.GetString(3968);
				lblPath5.Text = Language.GetString(3969);
				lblPath6.Text = Language.GetString(3970);
				lblPath7.Text = Language.GetString(3971);
				lblPath8.Text = Language.GetString(3972);
				lblPath9.Text = Language.GetString(3973);
				lblPath10.Text = Language.GetString(3974);
				lblPath11.Text = Language.GetString(3975);
				lblPath12.Text = Language.GetString(3976);
				lblPath13.Text = Language.GetString(3977);
				lblPath14.Text = Language.GetString(3978);
				
				//    tab 2 of the tab control
				tabControl1.TabPages[1].Text = Language.GetString(4292);
				// The second tab continues the same consecutive id run for paths 15 to 28.
				lblPath15.Text = Language.GetString(3979);
				lblPath16.Text = Language.GetString(3980);
				lblPath17.Text = Language.GetString(3981);
				lblPath18.Text = Language.GetString(3982);
				lblPath19.Text = Language.GetString(3983);
				lblPath20.Text = Language.GetString(3984);
				lblPath21.Text = Language.GetString(3985);
				lblPath22.Text = Language.GetString(3986);
				lblPath23.Text = Language.GetString(3987);
				lblPath24.Text = Language.GetString(3988);
				lblPath25.Text = Language.GetString(3989);
				lblPath26.Text = Language.GetString(3990);
				lblPath27.Text = Language.GetString(3991);
				lblPath28.Text = Language.GetString(3992);
				
				//    tab 3 of the tab control
				tabControl1.TabPages[2].Text = Language.GetString(4628);
				// The third tab uses a separate consecutive id block for paths 29 to 42.
				lblPath29.Text = Language.GetString(4629);
				lblPath30.Text = Language.GetString(4630);
				lblPath31.Text = Language.GetString(4631);
				lblPath32.Text = Language.GetString(4632);
				lblPath33.Text = Language.GetString(4633);
				lblPath34.Text = Language.GetString(4634);
				lblPath35.Text = Language.GetString(4635);
				lblPath36.Text = Language.GetString(4636);
				lblPath37.Text = Language.GetString(4637);
				lblPath38.Text = Language.GetString(4638);
				lblPath39.Text = Language.GetString(4639);
				lblPath40.Text = Language.GetString(4640);
				lblPath41.Text = Language.GetString(4641);
				lblPath42.Text = Language.GetString(4642);
				
				// Each tab repeats its own format and example labels, so all three pairs must be
				// localized together.
				lblIOFmt.Text = Language.GetString(3954);
				// Only the prefix is localized; the quoted sample I/O point is appended unchanged
				// in every language.
				lblEx.Text = Language.GetString(3955) + "\"0.5.1\"";
				lblIOFmt2.Text = Language.GetString(3954);
				lblEx2.Text = Language.GetString(3955) + "\"0.5.1\"";
				lblIOFmt3.Text = Language.GetString(3954);
				lblEx3.Text = Language.GetString(3955) + "\"0.5.1\"";
				
				// All three OK/Cancel pairs get the same two strings, keeping the buttons
				// consistent across tabs.
				btnOkay.Text = Language.GetString(2572);
				btnCancel.Text = Language.GetString(3777);
				btnOkay2.Text = Language.GetString(2572);
				btnCancel2.Text = Language.GetString(3777);
				btnOkay3.Text = Language.GetString(2572);
				btnCancel3.Text = Language.GetString(3777);
				
				// The current language is cached only after every label is set; later calls skip
				// the whole block until the language changes.
				m_lCurLanguage = Language.currentLanguage;
			}
		}
		
		
		//  loads a CM into the form
		public void LoadRecord(CM_TransHdr rCm)
		{
			//  Load the text in proper language
			LoadText();
			
			//  Set the reference
			m_rCm = rCm;
			//  Set the CM type
			lblCM.Text = m_rCm.TypeString;
			
			//  Load the field data
			txtDescr.Text = m_rCm.Description;
			// Path(n) with one argument reads path n, numbered 1 to 42. It is assigned to FText
			// rather than Text, and FText is also the property IsModified and SaveRecord compare
			// and write.
			txtPath1.FText = m_rCm.Path(1);
			txtPath2.FText = m_rCm.Path(2);
			txtPath3.FText = m_rCm.Path(3);
			txtPath4.FText = m_rCm.Path(4);
			txtPath5.FText = m_rCm.Path(5);
			txtPath6.FText = m_rCm.Path(6);
			txtPath7.FText = m_rCm.Path(7);
			txtPath8.FText = m_rCm.Path(8);
			txtPath9.FText = m_rCm.Path(9);
			txtPath10.FText = m_rCm.Path(10);
			txtPath11.FText = m_rCm.Path(11);
			txtPath12.FText = m_rCm.Path(12);
			txtPath13.FText = m_rCm.Path(13);
			txtPath14.FText = m_rCm.Path(14);
			txtPath15.FText = m_rCm.Path(15);
			txtPath16.FText = m_rCm.Path(16);
			txtPath17.FText = m_rCm.Path(17);
			txtPath18.FText = m_rCm.Path(18);
			txtPath19.FText = m_rCm.Path(19);
			txtPath20.FText = m_rCm.Path(20);
			txtPath21.FText = m_rCm.Path(21);
			txtPath22.FText = m_rCm.Path(22);
			txtPath23.FText = m_rCm.Path(23);
			txtPath24.FText = m_rCm.Path(24);
			txtPath25.FText = m_rCm.Path(25);
			txtPath26.FText = m_rCm.Path(26);
			txtPath27.FText = m_rCm.Path(27);
			txtPath28.FText = m_rCm.Path(28);
			txtPath29.FText = m_rCm.Path(29);
			txtPath30.FText = m_rCm.Path(30);
			txtPath31.FText = m_rCm.Path(31);
			txtPath32.FText = m_rCm.Path(32);
			txtPath33.FText = m_rCm.Path(33);
			txtPath34.FText = m_rCm.Path(34);
			txtPath35.FText = m_rCm.Path(35);
			txtPath36.FText = m_rCm.Path(36);
			txtPath37.FText = m_rCm.Path(37);
			txtPath38.FText = m_rCm.Path(38);
			txtPath39.FText = m_rCm.Path(39);
			txtPath40.FText = m_rCm.Path(40);
			txtPath41.FText = m_rCm.Path(41);
			txtPath42.FText = m_rCm.Path(42);
			
			//  Determine if we can edit this CM right now
			bool bEdit = m_rCm.MainForm.CanEditCM;
			//  Enable or disable fields
			txtDescr.Enabled = bEdit;
			// One flag from the main form enables or disables the description and all 42 path
			// boxes together; the buttons are left enabled, and SaveRecord re-checks the same
			// flag.
			txtPath1.Enabled = bEdit;
			txtPath2.Enabled = bEdit;
			txtPath3.Enabled = bEdit;
			txtPath4.Enabled = bEdit;
			txtPath5.Enabled = bEdit;
			txtPath6.Enabled = bEdit;
			txtPath7.Enabled = bEdit;
			txtPath8.Enabled = bEdit;
			txtPath9.Enabled = bEdit;
			txtPath10.Enabled = bEdit;
			txtPath11.Enabled = bEdit;
			txtPath12.Enabled = bEdit;
			txtPath13.Enabled = bEdit;
			txtPath14.Enabled = bEdit;
			txtPath15.Enabled = bEdit;
			txtPath16.Enabled = bEdit;
			txtPath17.Enabled = bEdit;
			txtPath18.Enabled = bEdit;
			txtPath19.Enabled = bEdit;
			txtPath20.Enabled = bEdit;
			txtPath21.Enabled = bEdit;
			txtPath22.Enabled = bEdit;
			txtPath23.Enabled = bEdit;
			txtPath24.Enabled = bEdit;
			txtPath25.Enabled = bEdit;
			txtPath26.Enabled = bEdit;
			txtPath27.Enabled = bEdit;
			txtPath28.Enabled = bEdit;
			txtPath29.Enabled = bEdit;
			txtPath30.Enabled = bEdit;
			txtPath31.Enabled = bEdit;
			txtPath32.Enabled = bEdit;
			txtPath33.Enabled = bEdit;
			txtPath34.Enabled = bEdit;
			txtPath35.Enabled = bEdit;
			txtPath36.Enabled = bEdit;
			txtPath37.Enabled = bEdit;
			txtPath38.Enabled = bEdit;
			txtPath39.Enabled = bEdit;
			txtPath40.Enabled = bEdit;
			txtPath41.Enabled = bEdit;
			txtPath42.Enabled = bEdit;
		}
		
		
		//  Save what you see, and returns status
		private int SaveRecord()
		{
			// Without a bound record there is nothing to save, and the method falls through to
			// return 0.
			if (m_rCm != null)
			{
				// When editing is not allowed, this returns 1 without touching the record or
				// calling Save.
				if (! m_rCm.MainForm.CanEditCM)
				{
					// 1 here reports success without a save, unlike the 0 returned for a failed
					// check.
					return 1;
				}
				// Only a completely empty description is rejected; a description of spaces passes
				// this test. txtDescr already limits input to 40 characters.
				if ("" == txtDescr.Text)
				{
					//  Invalid description
					MessageBox.Show(Language.GetString(4218), Language.GetString(728));
					// Focus is moved to the offending box so the user can correct it, and nothing
					// is written to the record.
					txtDescr.Focus();
					// Returning before the writes leaves the record unchanged even if path boxes
					// were edited.
					return 0;
				}
				//  Update the record
				m_rCm.Description = txtDescr.Text;
				// Path(n, value) is the two-argument setter counterpart of the getter used in
				// LoadRecord and IsModified; every path is written, changed or not.
				m_rCm.Path(1, txtPath1.FText);
				m_rCm.Path(2, txtPath2.FText);
				m_rCm.Path(3, txtPath3.FText);
				m_rCm.Path(4, txtPath4.FText);
				m_rCm.Path(5, txtPath5.FText);
				m_rCm.Path(6, txtPath6.FText);
				m_rCm.Path(7, txtPath7.FText);
				m_rCm.Path(8, txtPath8.FText);
				m_rCm.Path(9, txtPath9.FText);
				m_rCm.Path(10, txtPath10.FText);
				m_rCm.Path(11, txtPath11.FText);
				m_rCm.Path(12, txtPath12.FText);
				m_rCm.Path(13, txtPath13.FText);
				m_rCm.Path(14, txtPath14.FText);
				m_rCm.Path(15, txtPath15.FText);
				m_rCm.Path(16, txtPath16.FText);
				m_rCm.Path(17, txtPath17.FText);
				m_rCm.Path(18, txtPath18.FText);
				m_rCm.Path(19, txtPath19.FText);
				m_rCm.Path(20, txtPath20.FText);
				m_rCm.Path(21, txtPath21.FText);
				m_rCm.Path(22, txtPath22.FText);
				m_rCm.Path(23, txtPath23.FText);
				m_rCm.Path(24, txtPath24.FText);
				m_rCm.Path(25, txtPath25.FText);
				m_rCm.Path(26, txtPath26.FText);
				m_rCm.Path(27, txtPath27.FText);
				m_rCm.Path(28, txtPath28.FText);
				m_rCm.Path(29, txtPath29.FText);
				m_rCm.Path(30, txtPath30.FText);
				m_rCm.Path(31, txtPath31.FText);
				m_rCm.Path(32, txtPath32.FText);
				m_rCm.Path(33, txtPath33.FText);
				m_rCm.Path(34, txtPath34.FText);
				m_rCm.Path(35, txtPath35.FText);
				m_rCm.Path(36, txtPath36.FText);
				m_rCm.Path(37, txtPath37.FText);
				m_rCm.Path(38, txtPath38.FText);
				m_rCm.Path(39, txtPath39.FText);
				m_rCm.Path(40, txtPath40.FText);
				m_rCm.Path(41, txtPath41.FText);
				m_rCm.Path(42, txtPath42.FText);
				
				// The final status is whatever the record's Save reports, after all 43 fields have
				// been updated in memory.
				return m_rCm.Save();
			}
			// Reached only when no record has been loaded.
			return 0;
		}
		
		
		//  Checks to see if any data has been modified
		private bool IsModified()
		{
			// A form with no bound record reports no changes, so the Leave handler never prompts
			// before LoadRecord.
			if (m_rCm != null)
			{
				// Checks are made in order and stop at the first difference; for example, an
				// edited description returns true without reading any path.
				if (txtDescr.Text != m_rCm.Description)
				{
					return true;
				}
				// Compares FText, the same property LoadRecord filled, so a box just loaded and
				// left untouched compares equal to its path.
				if (txtPath1.FText != m_rCm.Path(1))
				{
					return true;
				}
				if (txtPath2.FText != m_rCm.Path(2))
				{
					return true;
				}
				if (txtPath3.FText != m_rCm.Path(3))
				{
					return true;
				}
				if (txtPath4.FText != m_rCm.Path(4))
				{
					return true;
				}
				if (txtPath5.FText != m_rCm.Path(5))
				{
					return true;
				}
				if (txtPath6.FText != m_rCm.Path(6))
				{
					return true;
				}
				if (txtPath7.FText != m_rCm.Path(7))
				{
					return true;
				}
				if (txtPath8.FText != m_rCm.Path(8))
				{
					return true;
				}
				if (txtPath9.FText != m_rCm.Path(9))
				{
					return true;
				}
				if (txtPath10.FText != m_rCm.Path(10))
				{
					return true;
				}
				if (txtPath11.FText != m_rCm.Path(11))
				{
					return true;
				}
				if (txtPath12.FText != m_rCm.Path(12))
				{
					return true;
				}
				if (txtPath13.FText != m_rCm.Path(13))
				{
					return true;
				}
				if (txtPath14.FText != m_rCm.Path(14))
				{
					return true;
				}
				if (txtPath15.FText != m_rCm.Path(15))
				{
					return true;
				}
				if (txtPath16.FText != m_rCm.Path(16))
				{
					return true;
				}
				if (txtPath17.FText != m_rCm.Path(17))
				{
					return true;
				}
				if (txtPath18.FText != m_rCm.Path(18))
				{
					return true;
				}
				if (txtPath19.FText != m_rCm.Path(19))
				{
					return true;
				}
				if (txtPath20.FText != m_rCm.Path(20))
				{
					return true;
				}
				if (txtPath21.FText != m_rCm.Path(21))
				{
					return true;
				}
				if (txtPath22.FText != m_rCm.Path(22))
				{
					return true;
				}
				if (txtPath23.FText != m_rCm.Path(23))
				{
					return true;
				}
				if (txtPath24.FText != m_rCm.Path(24))
				{
					return true;
				}
				if (txtPath25.FText != m_rCm.Path(25))
				{
					return true;
				}
				if (txtPath26.FText != m_rCm.Path(26))
				{
					return true;
				}
				if (txtPath27.FText != m_rCm.Path(27))
				{
					return true;
				}
				if (txtPath28.FText != m_rCm.Path(28))
				{
					return true;
				}
				if (txtPath29.FText != m_rCm.Path(29))
				{
					return true;
				}
				if (txtPath30.FText != m_rCm.Path(30))
				{
					return true;
				}
				if (txtPath31.FText != m_rCm.Path(31))
				{
					return true;
				}
				if (txtPath32.FText != m_rCm.Path(32))
				{
					return true;
				}
				if (txtPath33.FText != m_rCm.Path(33))
				{
					return true;
				}
				if (txtPath34.FText != m_rCm.Path(34))
				{
					return true;
				}
				if (txtPath35.FText != m_rCm.Path(35))
				{
					return true;
				}
				if (txtPath36.FText != m_rCm.Path(36))
				{
					return true;
				}
				if (txtPath37.FText != m_rCm.Path(37))
				{
					return true;
				}
				if (txtPath38.FText != m_rCm.Path(38))
				{
					return true;
				}
				if (txtPath39.FText != m_rCm.Path(39))
				{
					return true;
				}
				if (txtPath40.FText != m_rCm.Path(40))
				{
					return true;
				}
				if (txtPath41.FText != m_rCm.Path(41))
				{
					return true;
				}
				// The last path check; adding paths means extending this chain, LoadRecord and
				// SaveRecord together.
				if (txtPath42.FText != m_rCm.Path(42))
				{
					return true;
				}
			}
			// Reached when every field matches the record or when no record is loaded.
			return false;
		}
		
		
		// okay button clicked
		private void btnOkay_Click(object eventSender, System.EventArgs eventArgs)
		{
			// Any validation message and the focus change come from inside SaveRecord; the handler
			// does nothing more.
			SaveRecord();
		}
		
		//  cancel button clicked
		private void btnCancel_Click(object eventSender, System.EventArgs eventArgs)
		{
			//  re-load the CM
			if (m_rCm != null)
			{
				// Reloading replaces every box with the record's stored values, which throws away
				// unsaved edits, and reapplies the enable state. LoadText inside it skips work
				// unless the language changed.
				LoadRecord(m_rCm);
			}
		}
		
		//  the form has lost focus, check for modifications
		private void FrmCMTransportHdr_Leave(object eventSender, System.EventArgs eventArgs)
		{
			//  if editing currently possible
			if (m_rCm != null)
			{
				// The prompt is skipped when editing is not allowed or while the main form is
				// deleting an object, so neither case can trigger a save dialog.
				if (m_rCm.MainForm.CanEditCM && ! m_rCm.MainForm.DeletingObject)
				{
					//  if changes made
					if (IsModified())
					{
						//  ask to save changes
						DialogResult ar = MessageBox.Show(Language.GetString(4219), Language.GetString(2442), MessageBoxButtons.YesNo);
						// Yes saves. Any other answer reloads the record, so on leaving, the boxes
						// either become the saved values or return to the stored ones.
						if (ar == DialogResult.Yes)
						{
							//  save the record
							SaveRecord();
						}
						else
						{
							//  re-load the CM
							LoadRecord(m_rCm);
						}
					}
				}
			}
		}
	}
}
