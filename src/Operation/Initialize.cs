namespace Emerald.Operation
{
	using System.Collections;

	/// <summary>
	///		模块初始化时要处理的事件
	/// </summary>
	public delegate void Initialize(object sender,Hashtable inPublicHash,Hashtable inBusinessHash);
}
