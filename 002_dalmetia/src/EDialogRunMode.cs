namespace dalmetia
{
	/// <summary>
	/// Dialog open modes; values start at 1, so a zero-initialised field matches no member.
	/// </summary>
	public enum EDialogRunMode
	{
		eAddMode = 1,

		/// <summary>
		/// 复制新增
		/// </summary>
		eCopyAddModel = 2,

		eMofifyMode = 3,

		/// <summary>
		/// 只读模式
		/// </summary>
		eReadOnlyMode = 4,
	}

	/// <summary>
	/// Confirm is 1 and close or cancel is 0, so a default value reads as a close.
	/// </summary>
	public enum EDialogButtonResult
	{
		/// <summary>
		/// 确认按钮选择 
		/// </summary>
		eConfirmButtonSelect = 1,

		/// <summary>
		/// 取消或关闭按钮选择 
		/// </summary>
		eCloseButtonSelect = 0,
	}
}
