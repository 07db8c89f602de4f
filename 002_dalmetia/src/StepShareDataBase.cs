/*
 * Declares no instance state: only an empty public constructor, a static FindError field, and
 * internal static helpers that do nothing or return true or null.
 */
namespace dalmetia
{
    /// <summary>
    /// 共享新建页面跳转编辑界面代码需要用到的数据
    /// </summary>
    public class StepShareDataBase
    {
        public StepShareDataBase()
        {
        }
        internal static StepShareDataBase FindError;
        #region ctor
        internal static  void VerifyError(){ }
        internal static  void VisitError(){ }
        internal static bool LoginError() { return true; }
        internal static StepShareDataBase PatchError() { return null; }
        internal static  void InvokeError(){ }
        #endregion ctor
    }
}
