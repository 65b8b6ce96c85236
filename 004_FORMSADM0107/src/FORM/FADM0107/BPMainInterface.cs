using Melralia.Interface.Business.Object;

namespace Form.FADM0107
{
    /// <summary> 
    /// 비지니스 프로세스의 각 체크 함수에 대해 정의합니다.
    /// </summary>
    internal interface BPMainInterface
    {
        /// <summary>
        /// 비지니스 프로세스의 체크 함수입니다.
        /// </summary>
        int RunCheck();
    }
}
