#pragma warning disable 1591

#region Designer generated code

namespace ProblemMiniGen
{
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.Runtime.CompilerServices;
	using System.Windows.Forms;

	[global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	public partial class MiniGen : Form
	{
		[System.Diagnostics.DebuggerNonUserCode()]
		public MiniGen()
		{
			InitializeComponent();
		}

		// Form overrides dispose to clean up the component list.
		[System.Diagnostics.DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			try
			{
				if (disposing && components != null)
					components.Dispose();
			}
			finally
			{
				base.Dispose(disposing);
			}
		}

		private IContainer components;
		private Button _genBtn;

		internal virtual Button genBtn
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return _genBtn;
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler value1 = genBtn_Click;
				if (_genBtn != null)
				{
					_genBtn.Click -= value1;
				}
				_genBtn = value;
				if (_genBtn != null)
				{
					_genBtn.Click += value1;
				}
			}
		}

		private ToolTip _ToolTip1;

		internal virtual ToolTip ToolTip1
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return _ToolTip1;
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_ToolTip1 = value;
			}
		}

		private RichTextBox _textBox;

		internal virtual RichTextBox textBox
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return _textBox;
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_textBox = value;
			}
		}
		// NOTE: The following procedure is required by the Windows Form Designer
		// It can be modified using the Windows Form Designer.  
		// Do not modify it using the code editor.
		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
			components = new Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MiniGen));
			this.genBtn = new System.Windows.Forms.Button();
			this.ToolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.textBox = new System.Windows.Forms.RichTextBox();
			this.SuspendLayout();
			//
			//genBtn
			//
			this.genBtn.Location = new System.Drawing.Point(73, 5);
			this.genBtn.Name = "genBtn";
			this.genBtn.Size = new System.Drawing.Size(75, 36);
			this.genBtn.TabIndex = 1;
			this.genBtn.Text = "Generate Problem";
			this.genBtn.UseVisualStyleBackColor = true;
			//
			//textBox
			//
			this.textBox.BackColor = System.Drawing.Color.White;
			this.textBox.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.textBox.Font = new System.Drawing.Font("Gill Sans MT", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.textBox.Location = new System.Drawing.Point(7, 45);
			this.textBox.Name = "textBox";
			this.textBox.Size = new System.Drawing.Size(208, 165);
			this.textBox.TabIndex = 2;
			this.textBox.Text = "";
			//
			//MiniGen
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(224, 221);
			this.Controls.Add(this.textBox);
			this.Controls.Add(this.genBtn);
			this.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
			this.MaximizeBox = false;
			this.MaximumSize = new System.Drawing.Size(232, 255);
			this.MinimumSize = new System.Drawing.Size(232, 255);
			this.Name = "MiniGen";
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.Text = "Problem Mini-Gen";
			this.ResumeLayout(false);
		}
	}
}

#endregion
#pragma warning restore 1591
