namespace Emerald.Operation
{
	using System.Collections;

	/// <summary>
	///		运算功能接口
	/// </summary>
	public interface ICalculate
	{
		/// <summary>
		/// 是否被取消执行，如果是则停止运算
		/// </summary>
		bool IsCancel
		{
			// Readable and writable from outside, so a caller can request a stop while Compute
			// runs.
			get;
			set;
		}

		/// <summary>
		/// 界面公共输入信息
		/// </summary>
		Hashtable InPublicHash
		{
			get;
			set;
		}

		/// <summary>
		/// 界面业务输入信息
		/// </summary>
		Hashtable InBusinessHash
		{
			get;
			set;
		}

		/// <summary>
		/// 界面输出信息
		/// </summary>
		Hashtable OutHash
		{
			get;
			set;
		}

		/// <summary>
		/// 初始化
		/// </summary>
		/// <param name="inPublicHash">界面公共输入信息</param>
		/// <param name="inBusinessHash">界面业务输入信息</param>
		void Init(Hashtable inPublicHash,Hashtable inBusinessHash);

		/// <summary>
		/// 进行运算
		/// </summary>
		void Compute();

		/// <summary>
		/// 输出运算结果
		/// </summary>
		/// <returns>界面输出信息</returns>
		Hashtable Output();
	}
}
