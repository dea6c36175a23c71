namespace Emerald.Operation
{
	using System.Collections;
	using System.Drawing;
	using System.Windows.Forms;
	using Skybound.VisualStyles;
	
	/// <summary>
	///		运算功能接口
	/// </summary>
	public class Calculate : Form , ICalculate
	{
		/// <summary>
		/// 是否被取消执行，如果是则停止运算
		/// </summary>
		private bool isCancel;

		/// <summary>
		/// 界面公共输入信息
		/// </summary>
		private Hashtable inPublicHash;

		/// <summary>
		/// 界面业务输入信息
		/// </summary>
		private Hashtable inBusinessHash;

		/// <summary>
		/// 视觉样式提供者
		/// </summary>
		private VisualStyleProvider visualStyleProvider;
		
		/// <summary>
		/// 界面输出信息
		/// </summary>
		private Hashtable outHash;

		/// <summary>
		/// 初始化事件
		/// </summary>
		public event Emerald.Operation.Initialize OnInitialize;

		/// <summary>
		/// 结束事件
		/// </summary>
		public event Emerald.Operation.Finished OnFinished;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Starts with empty tables and cancellation off, so every property returns a usable value
		/// even if Init is never called.
		/// </summary>
		public Calculate()
		{
			InitializeComponent();
			isCancel = false;
			inPublicHash = new Hashtable();
			inBusinessHash = new Hashtable();
			outHash = new Hashtable();
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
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

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.visualStyleProvider = new Skybound.VisualStyles.VisualStyleProvider();
			// 
			// Calculate
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.ClientSize = new System.Drawing.Size(304, 280);
			this.Name = "Calculate";
			this.Text = "Calculate";

		}
		#endregion
		#region 接口 ICalculate 成员

		public bool IsCancel
		{
			get
			{
				return isCancel;
			}
			set
			{
				this.isCancel = value;
			}
		}

		public Hashtable InPublicHash
		{
			get
			{
				return inPublicHash;
			}
			// Accepts null; Init and Output then pass null on to handlers.
			set
			{
				this.inPublicHash = value;
			}
		}

		public Hashtable InBusinessHash
		{
			get
			{
				return inBusinessHash;
			}
			set
			{
				this.inBusinessHash = value;
			}
		}

		public Hashtable OutHash
		{
			get
			{
				return outHash;
			}
			set
			{
				this.outHash = value;
			}
		}

		/// <summary>
		/// Replaces the held tables with the arguments rather than copying them, so later changes
		/// by the caller show through; OnInitialize fires after assignment and sees the new tables.
		/// </summary>
		public virtual void Init(Hashtable inPublicHash, Hashtable inBusinessHash)
		{
			this.inPublicHash = inPublicHash;
			this.inBusinessHash = inBusinessHash;
			if(OnInitialize != null)
			{
				OnInitialize(this, inPublicHash, inBusinessHash);
			}
		}

		/// <summary>
		/// Does nothing here; subclasses override it, and IsCancel is never checked by this class.
		/// </summary>
		public virtual void Compute()
		{
		}

		/// <summary>
		/// OnFinished fires before returning, so handlers may alter outHash and the caller gets
		/// their changes; without an override this is the empty table made in the constructor.
		/// </summary>
		public virtual Hashtable Output()
		{
			if(OnFinished != null)
			{
				OnFinished(this, outHash);
			}
			return outHash;
		}
		#endregion
	}

}
