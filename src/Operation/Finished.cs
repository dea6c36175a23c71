namespace Emerald.Operation
{
	using System.Collections;

	/// <summary>
	///		模块执行结束时的处理事件
	/// </summary>
	public delegate void Finished(object sender,Hashtable outHash);
}
