/*
 * A custom-drawn input box that holds a borderless inner TextBox and paints a background image
 * chosen by the control's state: focused, unfocused or disabled. The inner box is set up and added
 * in OnCreateControl. It stays hidden while it is empty and unfocused, so the painted image shows
 * instead. Focus on the outer control is passed on to the inner box. KeyPress and KeyDown
 * filtering apply the read-only, digits-only and length rules. Text and focus changes call Refresh
 * so that OnPaint picks the image again.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace FORM.SuperPlus.Browser.Controls
{
	public class VCTextBox : System.Windows.Forms.Control
	{
		private System.Drawing.Image activatedBackgroundImage = null;
		private Image deactivatedBackgroundImage = null;
		private Image backgroundImage = null;
		private Image promptImage = null;
		
		/// <summary>
		/// Holds the real text. The Text property reads and writes this box directly.
		/// </summary>
		private TextBox text = new TextBox();
		private Collection<String> items = new Collection<String>();
		
		private bool allowNumericOnly = false;
		private bool allowReadOnly = false;
		private bool allowPassword = false;
		private int maxLength = 0;
		
		private System.Drawing.Image disableBackgoundImage = null;
		
		public VCTextBox()
		{
			// Double buffering together with user painting lets OnPaint draw the whole control
			// without flicker.
			SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
			SetStyle(ControlStyles.AllPaintingInWmPaint, true);
			SetStyle(ControlStyles.UserPaint, true);
		}
		
		protected override void OnCreateControl()
		{
			base.OnCreateControl();
			text.BorderStyle = BorderStyle.None;
			// The position and size are fixed and do not follow this control's Size, which is set
			// from the activated image.
			text.Location = new Point(10, 5);
			text.Size = new System.Drawing.Size(224, 20);
            text.Name = "text";
            text.Font = new Font("맑은 고딕", 10f, FontStyle.Bold);
            text.TabIndex = 0;
            text.ForeColor = Color.FromArgb(86, 86, 86);
            // AllowPassword is read only here, so setting it after the control is created does not
            // mask the text.
            if (this.AllowPassword)
            	text.PasswordChar = '●';
            
            text.LostFocus += new EventHandler(text_LostFocus);
            text.GotFocus += new EventHandler(text_GotFocus);
			text.TextChanged += new EventHandler(text_TextChanged);
			text.KeyDown += new KeyEventHandler(text_KeyDown);
			text.KeyPress += new KeyPressEventHandler(text_KeyPress);
			// An empty or disabled box stays hidden so that the background image, not a white
			// field, is seen.
			text.Visible = text.Text.Length > 0 && this.Enabled;
			this.Controls.Add(text);
		}
		
		public Collection<String> Items
		{
			set{items = value;}
			get{return items;}
		}
		
		void text_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Each rule below can only set Handled to true, never back to false, so a character is
			// dropped if any one rule rejects it.
			if (ReadOnly)
			{
				e.Handled = true;
			}
			
			//숫자만 허용할때
			if (allowNumericOnly)
			{
				// Only digits and Backspace pass, so erasing still works while digits-only is on.
				if (!char.IsDigit(e.KeyChar) && e.KeyChar != Convert.ToChar(Keys.Back))
				{
					e.Handled = true;
				}
			}
			
			//최대길이 제한 기능
			if (maxLength > 0)
			{
				// With MaxLength 5 and text "12345", a typed character is dropped unless some text
				// is selected to be replaced. Backspace always passes. The limit is enforced only
				// here.
				if (text.SelectionLength == 0 && e.KeyChar != Convert.ToChar(Keys.Back) && text.Text.Length == maxLength)
				{
					e.Handled = true;
				}
			}
		}
		
		void text_KeyDown(object sender, KeyEventArgs e)
		{
			if (ReadOnly)
			{
				// Delete raises no KeyPress, so read-only has to block it in KeyDown. Backspace is
				// blocked by the KeyPress rule.
				if (e.KeyCode == Keys.Delete)
				{
					e.Handled = true;
				}
			}
			
			if (e.KeyCode == Keys.Return)
			{
				// Stops the Enter key from reaching the inner box as a character.
				e.SuppressKeyPress = true;
			}
			
			// Raises the key again on the outer control, so its KeyDown subscribers see keys typed
			// into the inner box.
			this.OnKeyDown(e);
		}
		
		#region 텍스트 전체 선택
		public void SelectAll()
		{
			// A hidden control cannot take focus, so the box is shown first.
			if (text.Visible == false)
				text.Visible = true;
			text.Focus();
			text.SelectAll();
		}
		#endregion
		
		#region 텍스트 변경시
		void text_TextChanged(object sender, EventArgs e)
		{
			this.Refresh();
		}
		#endregion
		
		#region 숫자만 허용할때
		public Boolean AllowNumericOnly
		{
			set{allowNumericOnly = value;}
			get{return allowNumericOnly;}		
		}
		#endregion
		
		#region Readonly
		public Boolean ReadOnly
		{
			set{allowReadOnly = value;}
			get{return allowReadOnly;}
		}
		#endregion
		
		#region 최대길이 제한
		public int MaxLength
		{
			set{maxLength = value;}
			get{return maxLength;}
		}
		#endregion 
		
		#region 비밀번호 인지
		public Boolean AllowPassword
		{
			set{allowPassword = value;}
			get{return allowPassword;}		
		}
		#endregion
		
		#region 텍스트 변경내용을 입력
		public override string Text
		{
			set
			{
				text.Text = value;
				// Uses the same visibility rule as creation: shown only when the text is non-empty
				// and the control is enabled.
				if (text.Text.Length > 0 && this.Enabled)
					text.Visible = true;
				else
					text.Visible = false;
			}
			
			get
			{
				return text.Text;
			}
		}
		#endregion
		
		void text_GotFocus(object sender, EventArgs e)
		{
			this.Refresh();
		}
		
		void text_LostFocus(object sender, EventArgs e)
		{
			// Hiding the box when it is empty on blur lets the deactivated image show again.
			if (text.Text.Length == 0)
				text.Visible = false;
			
			this.Refresh();
		}
		
		public Image ActivatedBackgoundImage
		{
			set
			{
				activatedBackgroundImage = value;
				// Only this image resizes the control, to the image's pixel size, so it should be
				// set before the other images.
				this.Size = new System.Drawing.Size(activatedBackgroundImage.Width, activatedBackgroundImage.Height);
				this.Refresh();
			}
			get
			{
				return activatedBackgroundImage;
			}
		}
		
		public Image DisableBackgoundImage
		{
			set{disableBackgoundImage = value;}
			get{return disableBackgoundImage;}
		}
		
		
		protected override void OnClick(EventArgs e)
		{
			base.OnClick(e);
			
			// Focusing the outer control triggers OnGotFocus, which hands focus on to the inner
			// box.
			this.Focus();
		}
		
		protected override void OnGotFocus(EventArgs e)
		{
			base.OnGotFocus(e);
			this.Refresh();
			
			// Shows the inner box even when it is empty, so the user can type, and selects any
			// existing text.
			text.Visible = true;
			text.Focus();
			text.SelectAll();
		}
		
		protected override void OnLostFocus(EventArgs e)
		{
			base.OnLostFocus(e);
			this.Refresh();
		}
		
		
		public Image DeactivatedBackgoundImage
		{
			set{deactivatedBackgroundImage = value;}
			get{return deactivatedBackgroundImage;}
		}
		
		public Image PromptImage
		{
			set{promptImage = value; Refresh();}
			get{return promptImage;}
		}
		
		protected override void OnPaint(PaintEventArgs e)
		{
			// When enabled, the activated image is used if either this control or the inner box
			// has focus, else the deactivated image. When disabled, the disabled image and a grey
			// box colour are used.
			if (this.Enabled)
			{
				//포커스 이미지
				if (this.Focused || text.Focused)
					backgroundImage = activatedBackgroundImage;
				else
					backgroundImage = deactivatedBackgroundImage;
				
				text.BackColor = Color.White;
			}
			else
			{
				backgroundImage = disableBackgoundImage;
				text.BackColor = Color.FromArgb(225, 226, 230);
			}
				
			
			//이미지가 없을때
			if (backgroundImage == null)
			{
				// With no image for the current state, only a red outline of the client area is
				// drawn.
				using (Pen pen = new Pen(Color.Red))
				{
					e.Graphics.DrawRectangle(pen, this.ClientRectangle);
				}
			}
			//이미지 그리기
			else
			{
				// The image is drawn at its own size, not stretched to the control.
				e.Graphics.DrawImage(backgroundImage, 0, 0, backgroundImage.Width, backgroundImage.Height);
				
				// A disabled control keeps its inner box hidden, so the text is painted here near
				// the box's offset.
				if (Enabled == false && Text.Length > 0)
				{
					if (Text.Length > 0)
					{
						using (Brush aBrush = new SolidBrush(Color.FromArgb(86, 86, 86)))
						{
							e.Graphics.DrawString(this.Text, text.Font, aBrush, 7, 5);
						}	
					}
				}								
			}
			
			base.OnPaint(e);
		}
	}
}
