/*
 * Extends the WinForms text box with input handling chosen by SmBoxType: decimal or integer entry,
 * a fixed "rack.card.section" I/O address, or a fixed-width dotted IP address. In the I/O and IP
 * modes the key handlers rewrite Text themselves and mark each key handled. OnTextChanged then
 * validates or reformats the result and stores it in m_sOldStr, which later invalid edits revert
 * to. FText converts between the displayed I/O form and six-character codes such as "ri0302", and
 * OnLostFocus checks numeric entries against MinVal and MaxVal. Set SmBoxType before FText,
 * because both directions of FText branch on the current mode.
 */
using System;
using System.Windows.Forms;

namespace Batch_PC_Tool
{
	public class SmarTextBox : System.Windows.Forms.TextBox
	{
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// NUMERIC is 0, so a new box starts in decimal entry until SmBoxType is assigned.
		/// </summary>
		public enum SmTxtType
		{
			NUMERIC = 0,
			NUM_INT,
			IO_POINT_IN,
			IO_POINT_OUT,
			IP_ADDR,
			IO_POINT_IN_EDGE
		};
		private SmTxtType m_eType;
		/// <summary>
		/// Range used by OnLostFocus; leaving both this and m_nMaxVal at 0 turns the range check
		/// off.
		/// </summary>
		private double m_nMinVal;
		private double m_nMaxVal;
		/// <summary>
		/// Last text accepted by OnTextChanged; numeric and IP text that fails validation is
		/// reverted to it.
		/// </summary>
		private string m_sOldStr;

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#region Component Designer generated code
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
		}
		#endregion
		public SmarTextBox() : base()
		{
			InitializeComponent();
			m_sOldStr = "";
		}
		public SmTxtType SmBoxType
		{
			get {return m_eType;}
			set 
			{
				// Stored before Text is assigned below, so that OnTextChanged, run by that
				// assignment, already sees the new mode.
				m_eType = value;

				if( m_eType == SmTxtType.IO_POINT_IN || m_eType == SmTxtType.IO_POINT_IN_EDGE || 
					m_eType == SmTxtType.IO_POINT_OUT )
				{
					// I/O template: the rack digit is at index 0, the card at 2 and the section at
					// 4, and "0" means unset.
					this.Text = "0.0.0";
				}
				else if( m_eType == SmTxtType.IP_ADDR )
				{
					// Every group already has three digits, so FormattedIP returns this
					// placeholder unchanged.
					this.Text = "255.255.255.255";
				}
			}
		}
		public double MinVal
		{
			get {return m_nMinVal;}
			set {m_nMinVal = value;}
		}
		
		public double MaxVal
		{
			get {return m_nMaxVal;}
			set {m_nMaxVal = value;}
		}
		public string FText
		{
			get 
			{
				// When the rack is set the code is "ri0" + rack + "0" + section, e.g. "3.0.2"
				// gives "ri0302". When only the card is set it is "di0" + card + "0" + section,
				// e.g. "0.5.1" gives "di0501". Section 0, text not five characters long, or rack
				// and card both 0 give an empty string.
				if( m_eType == SmTxtType.IO_POINT_IN )
				{
					string sIO = "";
					if( this.Text.Length == 5 && this.Text.Substring(4,1) != "0" )
					{
						if( this.Text.Substring(0,1) != "0" )
						{
							sIO = "ri0";
							sIO += this.Text.Substring(0,1);
							sIO += "0";
							sIO += this.Text.Substring(4,1);
						}
						else if( this.Text.Substring(2,1) != "0" )
						{
							sIO = "di0";
							sIO += this.Text.Substring(2,1);
							sIO += "0";
							sIO += this.Text.Substring(4,1);
						}
					}
					return sIO;
				}
				else if( m_eType == SmTxtType.IO_POINT_IN_EDGE )
				{
					// Same layout as the input case but with "re"/"de" prefixes, e.g. "3.0.2"
					// gives "re0302".
					string sIO = "";
					if( this.Text.Length == 5 && this.Text.Substring(4,1) != "0" )
					{
						if( this.Text.Substring(0,1) != "0" )
						{
							sIO = "re0";
							sIO += this.Text.Substring(0,1);
							sIO += "0";
							sIO += this.Text.Substring(4,1);
						}
						else if( this.Text.Substring(2,1) != "0" )
						{
							sIO = "de0";
							sIO += this.Text.Substring(2,1);
							sIO += "0";
							sIO += this.Text.Substring(4,1);
						}
					}
					return sIO;
				}
				else if( m_eType == SmTxtType.IO_POINT_OUT )
				{
					// Output codes add 4 to the section and print it as two digits, e.g. "3.0.2"
					// gives "ri0306" and "0.6.4" gives "di0608".
					string sIO = "";
					if( this.Text.Length == 5 && this.Text.Substring(4,1) != "0" )
					{
						if( this.Text.Substring(0,1) != "0" )
						{
							sIO = "ri0";
							sIO += this.Text.Substring(0,1);
							int nNum = Convert.ToInt32( this.Text.Substring(4,1) );
							nNum += 4;
							sIO += nNum.ToString("00");
						}
						else if( this.Text.Substring(2,1) != "0" )
						{
							sIO = "di0";
							sIO += this.Text.Substring(2,1);
							int nNum = Convert.ToInt32( this.Text.Substring(4,1) );
							nNum += 4;
							sIO += nNum.ToString("00");
						}
					}
					return sIO;
				}
				else
					return this.Text; 
			}
			set 
			{
				// Any code that is too short, has an unknown prefix or fails a range check leaves
				// this default, so the box shows "0.0.0".
				string sVal = "0.0.0";
				if( m_eType == SmTxtType.IO_POINT_IN || m_eType == SmTxtType.IO_POINT_IN_EDGE )
				{
					// Characters 2-3 hold the rack or card number and 4-5 the section. "ri"/"re"
					// accept rack 1-8 and "di"/"de" accept card 5-6, each with section 1-4. For
					// example, "re0302" gives "3.0.2" and "de0501" gives "0.5.1", while
					// non-numeric digits throw and fall back to the default.
					if( value.Length >= 6 )
					{
						if( value.Substring(0,2) == "ri" || value.Substring(0,2) == "re" )
						{
							try
							{
								int nRackNo = Convert.ToInt32(value.Substring(2,2) );
								if( nRackNo >= 1 && nRackNo <= 8 )
								{
									int nSec = Convert.ToInt32(value.Substring(4,2));
									if( nSec >= 1 && nSec <= 4 )
									{
										sVal = nRackNo.ToString();
										sVal += ".0.";
										sVal += nSec.ToString();
									}
								}
							}
							catch
							{
								sVal = "0.0.0";
							}
						}
						else if( value.Substring(0,2) == "di" || value.Substring(0,2) == "de" )
						{
							try
							{
								int nRackNo = Convert.ToInt32(value.Substring(2,2) );
								if( nRackNo >= 5 && nRackNo <= 6 )
								{
									int nSec = Convert.ToInt32(value.Substring(4,2));
									if( nSec >= 1 && nSec <= 4 )
									{
										sVal = "0.";
										sVal += nRackNo.ToString();
										sVal += ".";
										sVal += nSec.ToString();
									}
								}
							}
							catch
							{
								sVal = "0.0.0";
							}
						}
					}
					this.Text = sVal;
				}
				else if( m_eType == SmTxtType.IO_POINT_OUT )
				{
					// Reverses the getter's +4 offset: "ri" accepts sections 5-10 and shows them
					// as 1-6, "di" accepts 5-8 and shows them as 1-4. For example, "ri0306" gives
					// "3.0.2".
					if( value.Length >= 6 )
					{
						if( value.Substring(0,2) == "ri" )
						{
							try
							{
								int nRackNo = Convert.ToInt32(value.Substring(2,2) );
								if( nRackNo >= 1 && nRackNo <= 8 )
								{
									int nSec = Convert.ToInt32(value.Substring(4,2));
									if( nSec >= 5 && nSec <= 10 )
									{
										nSec -= 4;
										sVal = nRackNo.ToString();
										sVal += ".0.";
										sVal += nSec.ToString();
									}
								}
							}
							catch
							{
								sVal = "0.0.0";
							}
						}
						else if( value.Substring(0,2) == "di" )
						{
							try
							{
								int nRackNo = Convert.ToInt32(value.Substring(2,2) );
								if( nRackNo >= 5 && nRackNo <= 6 )
								{
									int nSec = Convert.ToInt32(value.Substring(4,2));
									if( nSec >= 5 && nSec <= 8 )
									{
										nSec -= 4;
										sVal = "0.";
										sVal += nRackNo.ToString();
										sVal += ".";
										sVal += nSec.ToString();
									}
								}
							}
							catch
							{
								sVal = "0.0.0";
							}
						}
					}
					this.Text = sVal;
				}
				else if( m_eType == SmTxtType.IP_ADDR )
				{
					string sIP = "";
					int nIdx = 0;
					string[] sParse = value.Split('.');
					foreach( string sToken in sParse )
					{
						sIP += sToken.PadLeft(3,' ');

						if( nIdx < 3 )
							sIP +=".";
						nIdx++;
					}
					if( 4 == nIdx )
					{
						this.Text = sIP;
					}
					else
					{
						this.Text = "   .   .   .   ";
					}

				}
				else
				{
					this.Text = value;
				}
			}
		}
		protected string FormattedIP(string value)
		{
			string sRet = "";
			string sTmp = "";
			int nIdx = 0;
			for( nIdx = 0 ; nIdx < value.Length ; nIdx++ )
			{
				if( value[nIdx] != ' ' )
				{
					sTmp += value.Substring(nIdx,1);
				}
			}
			string[] sParse = sTmp.Split(new char[]{'.'});
			nIdx = 0;
			foreach( string sToken in sParse )
			{
				if( sToken.Length > 3 )
					return "";
				else if( sToken.Length > 0 && Convert.ToInt32(sToken) > 255 )
					return "";
				else
				{
					sRet += sToken.PadLeft(3,' ');
					if( nIdx < 3 )
						sRet +=".";
				}
				nIdx++;
			}
			for( ; nIdx < 4 ; nIdx++ )
			{
				sRet += "   ";
				if( nIdx < 3 )
					sRet +=".";
			}

			return sRet;
		}
		/// <summary>
		/// Snaps a caret index to the end of its IP group: 0-3 give 3, 4-7 give 7, 8-11 give 11,
		/// and anything larger gives 15. Group n spans columns 4n to 4n+2, with its dot at 4n+3.
		/// </summary>
		protected int GetIPSelLoc(int nSelLoc)
		{
			if( nSelLoc < 4 )
			{
				nSelLoc = 3;
			}
			else if( nSelLoc < 8 )
			{
				nSelLoc = 7;
			}
			else if( nSelLoc < 12 )
			{
				nSelLoc = 11;
			}
			else
			{
				nSelLoc = 15;
			}
			return nSelLoc;
		}
		/// <summary>
		/// Snaps a caret index to its I/O digit: 0 stays 0, 1-2 give 2 (card), and 3 or more give 4
		/// (section).
		/// </summary>
		protected int GetIOSelLoc(int nSelLoc)
		{
			if( nSelLoc < 1 )
			{
				nSelLoc = 0;
			}
			else if( nSelLoc < 3 )
			{
				nSelLoc = 2;
			}
			else
			{
				nSelLoc = 4;
			}
			return nSelLoc;
		}
		/// <summary>
		/// Selects the first field so the next keypress overwrites it: the rack digit, or the whole
		/// first IP group.
		/// </summary>
		protected override void OnGotFocus( EventArgs e )
		{
			if( m_eType == SmTxtType.IO_POINT_IN || m_eType == SmTxtType.IO_POINT_IN_EDGE || 
				m_eType == SmTxtType.IO_POINT_OUT )
			{
				this.SelectionStart = 0;
				this.SelectionLength = 1;
			}
			else if( m_eType == SmTxtType.IP_ADDR )
			{
				this.SelectionStart = 0;
				this.SelectionLength = 3;
			}
			else
			{
				base.OnGotFocus( e );
			}
		}
		/// <summary>
		/// Clicking an I/O box always returns the selection to the rack digit; in IP mode the caret
		/// snaps to the end of the clicked group with nothing selected.
		/// </summary>
		protected override void OnClick( EventArgs e )
		{
			if( m_eType == SmTxtType.IO_POINT_IN || m_eType == SmTxtType.IO_POINT_IN_EDGE || 
				m_eType == SmTxtType.IO_POINT_OUT )
			{
				this.SelectionStart = 0;
				this.SelectionLength = 1;
			}
			else if( m_eType == SmTxtType.IP_ADDR )
			{
				int nSelLoc = GetIPSelLoc(this.SelectionStart);
				this.SelectionStart = nSelLoc;
				this.SelectionLength = 0;
			}
			else
			{
				base.OnClick( e );
			}
		}
		/// <summary>
		/// Arrow keys move by field rather than by character. In I/O mode they step two columns
		/// between digits 0, 2 and 4 and keep one digit selected; in IP mode they step four columns
		/// between group ends 3, 7, 11 and 15. Only arrow keys set Handled, so all other keys reach
		/// the base handler.
		/// </summary>
		protected override void OnKeyDown(System.Windows.Forms.KeyEventArgs e)
		{
			if( m_eType == SmTxtType.IO_POINT_IN || m_eType == SmTxtType.IO_POINT_IN_EDGE || 
				m_eType == SmTxtType.IO_POINT_OUT )
			{
				int nSelLoc = GetIOSelLoc(this.SelectionStart);
				
				if( e.KeyValue == (int)Keys.Right || e.KeyValue == (int)Keys.Down )
				{
					if( nSelLoc < 4 )
						nSelLoc += 2;
					this.SelectionLength = 1;
					this.SelectionStart = nSelLoc;
					e.Handled = true;
				}
				else if( e.KeyValue == (int)Keys.Left || e.KeyValue == (int)Keys.Up )
				{
					if( nSelLoc > 0)
						nSelLoc -= 2;
					this.SelectionLength = 1;
					this.SelectionStart = nSelLoc;
					e.Handled = true;
				}
			}
			else if( m_eType == SmTxtType.IP_ADDR )
			{
				int nSelLoc = GetIPSelLoc(this.SelectionStart);
				
				if( e.KeyValue == (int)Keys.Right || e.KeyValue == (int)Keys.Down )
				{
					if( nSelLoc < 15 )
						nSelLoc += 4;
					this.SelectionLength = 0;
					this.SelectionStart = nSelLoc;
					e.Handled = true;
				}
				else if( e.KeyValue == (int)Keys.Left || e.KeyValue == (int)Keys.Up )
				{
					// From 3 the caret stays at 3, so the first group is the lower bound.
					if( nSelLoc > 4 )
						nSelLoc -= 4;
					this.SelectionLength = 0;
					this.SelectionStart = nSelLoc;
					e.Handled = true;
				}
			}
			if( !e.Handled )
			{
				base.OnKeyDown( e );
			}

		}
		protected override void OnKeyPress(System.Windows.Forms.KeyPressEventArgs e)
		{
			if( m_eType == SmTxtType.NUMERIC )
			{
				// Control characters below space, such as backspace, are still allowed; any other
				// character is swallowed.
				if ((e.KeyChar >= ((char)Keys.D0) && e.KeyChar <= ((char)Keys.D9) || e.KeyChar == '-' || 
					e.KeyChar == '.' || e.KeyChar < ((char)Keys.Space)) )
				{
					base.OnKeyPress( e );
				}
				else
				{
					e.Handled = true;
				}
			}
			else if( m_eType == SmTxtType.NUM_INT )
			{
				if ((e.KeyChar >= ((char)Keys.D0) && e.KeyChar <= ((char)Keys.D9) || e.KeyChar == '-' || 
					e.KeyChar < ((char)Keys.Space)) )
				{
					base.OnKeyPress( e );
				}
				else
				{
					e.Handled = true;
				}

			}
			else if( m_eType == SmTxtType.IO_POINT_IN || m_eType == SmTxtType.IO_POINT_IN_EDGE || 
					 m_eType == SmTxtType.IO_POINT_OUT )
			{
				// Every keypress in I/O mode ends up marked handled, so the text changes only
				// through the assignments below.
				string sFinText = "";
				int nPos = this.SelectionStart;
				int nLength = this.SelectionLength;

				// Only a selection without a dot (a single digit) is edited here; a selection that
				// spans a dot goes to the else branch.
				if( false == this.SelectedText.Contains(".") )
				{
					if( e.KeyChar >= (char)Keys.D0 && e.KeyChar <= (char)Keys.D9 )
					{
						// rack
						if( 0 == nPos )
						{
							// Rack 0 keeps the card and section and moves to the card. Rack 1-8
							// clears them to "r.0.0" and jumps to the section, e.g. pressing 3
							// gives "3.0.0". A 9 changes nothing.
							if( e.KeyChar == (char)Keys.D0 )
							{
								sFinText += e.KeyChar;
								sFinText += this.Text.Substring(1);
								nPos = 2;
							}
							else if( e.KeyChar >= (char)Keys.D1 && e.KeyChar <= (char)Keys.D8 )
							{
								sFinText += e.KeyChar;
								sFinText += ".0.0";
								nPos = 4;
							}
							else
							{
								nPos = 0;
							}
						}
						// card
						else if( 2 == nPos )
						{
							// The card accepts 0, 5 or 6 and is written after the first two
							// characters. Card 0 on rack 0 gives "0.0.0"; any other result gets
							// section 1, e.g. pressing 5 on "0.0.0" gives "0.5.1".
							if( e.KeyChar == Convert.ToChar(Keys.D0) ||  
								e.KeyChar == Convert.ToChar(Keys.D5) || e.KeyChar == Convert.ToChar(Keys.D6) )
							{
								sFinText += e.KeyChar;
								sFinText = this.Text.Substring(0,2);
								sFinText += e.KeyChar;
								if( sFinText == "0.0" )
								{
									sFinText += ".0";
								}
								else
								{
									sFinText += ".1";
								}
								nPos = 4;
							}
							else
							{
								nPos = 2;
							}
						}
						// sec
						else if( 4 == nPos )
						{
							// The section accepts 1-4, or 1-6 for output on a non-zero rack,
							// matching the ranges the FText setter accepts.
							char cMaxNum = Convert.ToChar(Keys.D4);
							// 출력 타입일 경우 최대값에 대한 예외 처리 추가
							if( m_eType == SmTxtType.IO_POINT_OUT && this.Text.Substring(0,1) != "0" )
							{
								cMaxNum = Convert.ToChar(Keys.D6);
							}
							// 정상범위 체크
							if( e.KeyChar >= (char)Keys.D1 && e.KeyChar <= cMaxNum )
							{
								sFinText = this.Text.Substring(0,4);
								sFinText += e.KeyChar;
							}
							// 비정상 경우 처리
							else
							{
								// An invalid section while both rack and card are 0 resets the box
								// to the template.
								if( this.Text.Substring(0,3) == "0.0" )
								{
									sFinText = "0.0.0";
									this.SelectionStart = 0;
									this.SelectionLength = 1;
								}
							}
						}
						// An empty result means the key was rejected, so the text and selection
						// stay as they were.
						if( sFinText.Length > 0 )
						{
							this.Text = sFinText;	
							this.SelectionStart = nPos;
							this.SelectionLength = 1;
						}
						e.Handled = true;
					}
					// . 
					else if( e.KeyChar == '.' )
					{
						// A dot advances to the next digit; on the section it stays where it is.
						if( nPos < 4 )
						{
							nPos += 2;
							nLength = 1;
						}
						this.SelectionStart	= nPos;
						this.SelectionLength = nLength;
						e.Handled = true;
					}
				}
				else
				{
					// 편집중 전체 블럭설정에 대한 백스페이스에 대한 예외처리
					if( e.KeyChar == Convert.ToChar(Keys.Back) && 5 <= this.SelectionLength )
					{
						this.Text = "0.0.0";
						this.SelectionStart = 0;
						this.SelectionLength = 1;
					}
				}
				// 다음 키 입력 이전에 주소를 보관
				m_sOldStr = this.Text;
				e.Handled = true;
			}
			else if( m_eType == SmTxtType.IP_ADDR )
			{
				try
				{
					if( false == this.SelectedText.Contains(".") )
					{
						string sFinText = "";
						int nPos = this.SelectionStart;
						int nLength = this.SelectionLength;

						// Unless a whole group is selected, the caret is snapped to the end of its
						// group and nothing is replaced.
						if( nLength != 3 )
						{
							nLength = 0;
							nPos = GetIPSelLoc( nPos );
						}
						if( e.KeyChar >= (char)Keys.D0 && e.KeyChar <= (char)Keys.D9 )
						{
							// A lone zero group ("  0") before the caret is dropped, so the typed
							// digit replaces the zero instead of following it.
							if( nPos >= 3 )
							{
								if( this.Text.Substring(nPos-3,3) == "  0" )
								{
									sFinText = this.Text.Substring(0,nPos-1);
								}
								else
								{
									sFinText = this.Text.Substring(0,nPos);
								}
							}
							// Rebuilds the text as the part before the caret, the typed digit and
							// the part after the selection, then normalises it. The length check
							// rejects FormattedIP's empty result, so an invalid key is ignored.
							// Trace from "  0.  0.  0.  0" with the first group selected: 1 gives
							// "  1." with the caret at 3, 9 gives " 19.", and 2 gives "192." and,
							// since the group is full, selects the next group at 4.
							sFinText += e.KeyChar;
							sFinText += this.Text.Substring(nPos+nLength);
							string sFinIP = FormattedIP( sFinText ); 
							if( sFinIP.Length > 10 )
							{
								nPos = GetIPSelLoc(nPos);
								this.Text = sFinIP;
								if( sFinIP.Substring(nPos-3,1) != " " && nPos < 15 )
								{
									nPos++;
									nLength = 3;
								}
								else
								{
									nLength = 0;
								}
								this.SelectionStart = nPos;
								this.SelectionLength = nLength;
							}
						}
						else if( e.KeyChar == Convert.ToChar(Keys.Back) )
						{
							// With a group selected, the caret first moves to the end of that
							// group, so backspace removes the group's last character. For example,
							// caret 3 in "192.  0.  0.  0" gives " 19.  0.  0.  0".
							if( nLength == 3 )
								nPos += 3;
							if( nPos > 1 )
							{
								sFinText = this.Text.Substring(0,nPos-1);
								sFinText += this.Text.Substring(nPos);
								string sFinIP = FormattedIP( sFinText ); 
								if( sFinIP.Length > 10 )
								{
									this.Text = sFinIP;
									this.SelectionStart = nPos;
								}
							}
						}
						else if( e.KeyChar == '.' )
						{
							// A dot selects the next group: from a selected group it moves four
							// columns, and from a caret at a group end it moves one column. At 15
							// it stays.
							if( nPos < 15 )
							{
								if( this.SelectionLength == 3)
								{
									nPos += 4;
								}
								else
								{
									nPos++;
									nLength = 3;
								}
							}
							this.SelectionStart = nPos;
							this.SelectionLength = nLength;
						}

						// 다음 키 입력 이전에 주소를 보관
						m_sOldStr = this.Text;
						e.Handled = true;
					}
					else
					{
						// Backspace over all fifteen characters resets every group to 0; other
						// keys on a selection that spans a dot are ignored.
						if( e.KeyChar == Convert.ToChar(Keys.Back) && 15 == this.SelectionLength )
						{
							string sEditIp = "0.0.0.0";
							this.Text = FormattedIP(sEditIp);
							this.SelectionStart = GetIPSelLoc(0);
							m_sOldStr = this.Text;
						}
						e.Handled = true;
					}
				}
				catch
				{
					// Any exception during IP editing, such as FormattedIP meeting a non-digit,
					// resets the address to zeros.
					string sEditIp = "0.0.0.0";
					this.Text = FormattedIP(sEditIp);
					this.SelectionStart = GetIPSelLoc(0);
					m_sOldStr = this.Text;
					e.Handled = true;
				}
			}
			else
			{
				base.OnKeyPress( e );
			}
		}
		/// <summary>
		/// Runs after text changes made by typing, by the key handlers and by FText. The value
		/// stored at the end is what later invalid edits revert to.
		/// </summary>
		protected override void OnTextChanged(EventArgs e)
		{
			string sTmp = this.Text;
			// 문자열 길이가 0보다 클 경우에만 처리
			if( this.Text.Length > 0 )
			{
				// 수동 변경 반영
				if( m_eType == SmTxtType.NUMERIC && this.Text.Length == 1 && sTmp[0] == '.')
				{
					// A lone "." becomes "0." so that it parses as a number.
					this.Text = "0.";
					sTmp = this.Text;
					this.SelectionStart = this.Text.Length;
				}
				// 숫자만 받아들이도록(숫자형, 정수형에 대해서만)
				if( m_eType == SmTxtType.NUMERIC || m_eType == SmTxtType.NUM_INT )
				{
					// A lone "-" is let through without parsing, as the start of a negative
					// number. Anything else that fails to parse, such as pasted "12a", is
					// reverted.
					if((this.Text.Length == 1 && sTmp[0] != '-') ||
						this.Text.Length > 1 )
					{
						try
						{
							if( m_eType == SmTxtType.NUM_INT )
								int.Parse( sTmp );
							else
								Double.Parse( sTmp );
						}
						catch
						{
							this.Text = m_sOldStr;
							this.SelectionStart = this.Text.Length;
						}
					}
				}
				else if( m_eType == SmTxtType.IP_ADDR )
				{
					// 현재 위치 저장
					int nPos = this.SelectionStart;
					// 문자열 포멧 체크
					string sFinIP = FormattedIP( this.Text );
					// 문자열 확인
					if( sFinIP.Length == 0 )
					{
						this.Text = m_sOldStr;
					}
					else
					{
						this.Text = sFinIP;
					}
					// 위치 보정 후, 이동
					this.SelectionStart = GetIPSelLoc(nPos);
				}
			}
			// I/O 주소 예외처리
			else if( m_eType == SmTxtType.IO_POINT_IN || m_eType == SmTxtType.IO_POINT_IN_EDGE || m_eType == SmTxtType.IO_POINT_OUT )
			{
				// Clearing an I/O box restores the template, so the fixed indices used by FText
				// and the key handlers stay in range.
				this.Text = "0.0.0";
			}
			// ip 주소 예외처리
			else if( m_eType == SmTxtType.IP_ADDR )
			{
				// Cleared IP text becomes "  0.  0.  0.  0", with the caret after the first group.
				string sEditIp = "0.0.0.0";
				this.Text = FormattedIP(sEditIp);
				this.SelectionStart = GetIPSelLoc(0);
			}

			m_sOldStr = this.Text;
			base.OnTextChanged( e );

		}
		/// <summary>
		/// The range check runs only when MinVal or MaxVal is non-zero, and text that fails to
		/// parse counts as out of range. On failure a message with "min - max" is shown, focus is
		/// taken back and the text is selected. For example, a range of 0-100 with "150" fails.
		/// </summary>
		protected override void OnLostFocus(EventArgs e)
		{
			if( m_eType == SmTxtType.NUMERIC || m_eType == SmTxtType.NUM_INT )
			{
				if( m_nMinVal != 0 || m_nMaxVal != 0 )
				{
					bool bRet = true;
					Double dVal = 0;
					try
					{
						dVal = Double.Parse( this.Text );
					}
					catch
					{
						bRet = false;
					}
					if( dVal < m_nMinVal || dVal > m_nMaxVal )
					{
						bRet = false;
					}
					if( false == bRet )
					{
						string sMessage = m_nMinVal.ToString() + " - " + m_nMaxVal.ToString() ;
						MessageBox.Show(  Language.GetString(1378) + " " + sMessage , Language.GetString(728) );
						this.Focus();
						this.SelectAll();
					}
				}
			}
			base.OnLostFocus( e );
		}
	}
}
