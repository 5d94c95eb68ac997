/*
 * Shows four lines of list text and highlights one of them. ShowListInformation copies the four
 * texts from a ListInformation into the labels, colours the selected line and moves a small orange
 * square marker beside it. The Load handler blanks the designer's placeholder texts. The designer
 * stacks the labels 22 pixels apart at Y 8, 30, 52 and 74.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Ralleria.Communication;
namespace Ralleria.ControlCenter {
	/// <summary>
	/// Zusammenfassung für ListInfo.
	/// </summary>
	public class ListInfo : UserControl {
		#region Members
		private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label lblList4;
        private System.Windows.Forms.Label lblList3;
        private System.Windows.Forms.Label lblList2;
        private System.Windows.Forms.Label lblList1;
        private System.Windows.Forms.PictureBox picSelect;
		#endregion

		#region Read-Only
		/// <summary>
		/// Black, given to every line that is not the selected one.
		/// </summary>
		readonly Color colorTextNormal = Color.FromArgb(0,0,0);
		/// <summary>
		/// Same colour as the designer's initial colour for lblList1.
		/// </summary>
		readonly Color colorTextMarked = Color.FromArgb(128,64,0);
		#endregion
		
		
		#region Konstruktion
		public ListInfo() {
			//
			// Erforderlich für die Windows Form-Designerunterstützung
			//
			InitializeComponent();
		}
		#endregion
		
		#region Events
		
		/// <summary>
		/// Runs when the control first loads, so texts set by ShowListInformation before then are
		/// blanked here.
		/// </summary>
		private void ListInfo_Load(object sender, EventArgs e) {
            lblList1.Text = "";
            lblList2.Text = "";
            lblList3.Text = "";
            lblList4.Text = "";
		}
		#endregion



		#region Public Methods
		/// <summary>
		/// Dereferences info without a check, so a null argument throws. ListText0 to ListText3
		/// fill the rows from top to bottom, and ListIndex picks a row by the same 0-based
		/// numbering.
		/// </summary>
		public void ShowListInformation(ListInformation info) { 
			lblList1.Text = info.ListText0;
			lblList2.Text = info.ListText1; 
			lblList3.Text = info.ListText2; 
			lblList4.Text = info.ListText3; 

			// Only emptiness controls visibility; the colours and marker position below are still
			// updated for an empty list.
			picSelect.Visible = info.isEmpty()==false;
			
			int index = info.ListIndex;
			// Centres the 6-pixel marker on a label row, using integer division: with the
			// designer's 13-pixel label height, 13/2 - 6/2 = 6 - 3 = 3, so the marker for the
			// first row (label at Y 8) lands at Y 11.
			int y = lblList1.Height/2 - picSelect.Height/2;
			// An index outside 0..3 leaves all four lines in normal colour, and the marker stays
			// where it was.
			if (index == 0) {
                lblList1.ForeColor = colorTextMarked;
				// Only the marker's Y changes, and its X stays at the designer's 21. For index 2
				// the marker goes to 52 + 3 = 55.
				picSelect.Location = new Point(picSelect.Location.X,lblList1.Location.Y + y);	
			}
			else { lblList1.ForeColor= colorTextNormal; }

			if (index == 1) {
                lblList2.ForeColor = colorTextMarked;
				picSelect.Location = new Point(picSelect.Location.X,lblList2.Location.Y + y);	
			}
			else { lblList2.ForeColor= colorTextNormal; }

			if (index == 2) {
                lblList3.ForeColor = colorTextMarked;
				picSelect.Location = new Point(picSelect.Location.X,lblList3.Location.Y + y);	
			}
			else { lblList3.ForeColor= colorTextNormal; }

			if (index == 3) {
                lblList4.ForeColor = colorTextMarked;
				picSelect.Location = new Point(picSelect.Location.X,lblList4.Location.Y + y);	
			}
			else { lblList4.ForeColor= colorTextNormal; }
		}
		#endregion

		#region Dispose
		/// <summary>
		/// Die verwendeten Ressourcen bereinigen.
		/// </summary>
		protected override void Dispose( bool disposing ) {
			// Managed components are released only on an explicit Dispose call, not from the
			// finalizer path.
			if( disposing ) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion

		#region Component Designer generierter Code
		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung.
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent() {
            this.lblList4 = new System.Windows.Forms.Label();
            this.lblList3 = new System.Windows.Forms.Label();
            this.lblList2 = new System.Windows.Forms.Label();
            this.lblList1 = new System.Windows.Forms.Label();
            this.picSelect = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.picSelect)).BeginInit();
            this.SuspendLayout();
            // 
            // lblList4
            // 
            this.lblList4.AutoSize = true;
            this.lblList4.Location = new System.Drawing.Point(42, 74);
            this.lblList4.Name = "lblList4";
            this.lblList4.Size = new System.Drawing.Size(35, 13);
            this.lblList4.TabIndex = 7;
            this.lblList4.Text = "label4";
            // 
            // lblList3
            // 
            this.lblList3.AutoSize = true;
            this.lblList3.Location = new System.Drawing.Point(42, 52);
            this.lblList3.Name = "lblList3";
            this.lblList3.Size = new System.Drawing.Size(35, 13);
            this.lblList3.TabIndex = 6;
            this.lblList3.Text = "label3";
            // 
            // lblList2
            // 
            this.lblList2.AutoSize = true;
            this.lblList2.Location = new System.Drawing.Point(42, 30);
            this.lblList2.Name = "lblList2";
            this.lblList2.Size = new System.Drawing.Size(35, 13);
            this.lblList2.TabIndex = 5;
            this.lblList2.Text = "label2";
            // 
            // lblList1
            // 
            this.lblList1.AutoSize = true;
            this.lblList1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.lblList1.Location = new System.Drawing.Point(42, 8);
            this.lblList1.Name = "lblList1";
            this.lblList1.Size = new System.Drawing.Size(35, 13);
            this.lblList1.TabIndex = 4;
            this.lblList1.Text = "label1";
            // 
            // picSelect
            // 
            this.picSelect.BackColor = System.Drawing.Color.DarkOrange;
            this.picSelect.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picSelect.Location = new System.Drawing.Point(21, 12);
            this.picSelect.Name = "picSelect";
            this.picSelect.Size = new System.Drawing.Size(6, 6);
            this.picSelect.TabIndex = 8;
            this.picSelect.TabStop = false;
            this.picSelect.Visible = false;
            // 
            // ListInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Silver;
            this.Controls.Add(this.picSelect);
            this.Controls.Add(this.lblList4);
            this.Controls.Add(this.lblList3);
            this.Controls.Add(this.lblList2);
            this.Controls.Add(this.lblList1);
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Name = "ListInfo";
            this.Size = new System.Drawing.Size(235, 96);
            this.Load += new System.EventHandler(this.ListInfo_Load);
            ((System.ComponentModel.ISupportInitialize)(this.picSelect)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
}
}
