using System;
using Melralia.BizOn.SmartA.ExpansionPack.Objects;
using Melralia.Framework.Business.Impl.View;
using Melralia.Interface.Business;
using Melralia.Interface.Business.Object;

namespace FORM.SADM0107
{
    /// <summary>
    /// 전표 체크/복구 클래스의 기반: 폼의 비지니스 레이어로 명령을 실행하고 결과 메시지를 알린다.
    /// </summary>
    public class BPMain전표_NEW : IDisposable
    {
        /// <summary>결과 메시지를 그리드로 보내는 이벤트 (DzDataCheckControl_NEW 가 받는다)</summary>
        public static event EventHandler<CheckEventArgs_NEW> CheckMessageEvent;

        /// <summary>지금 실행 중인 체크 노드 Id: 폼이 각 체크 전에 설정한다.</summary>
        public static string strCheckNodeId = null;

        /// <summary>폼의 환경정보 (OnInitLoadData 에서 설정, Release 에서 해제)</summary>
        public static object m_envInfo = null;

        private BusinessFormBase m_businessItem = null;

        public BPMain전표_NEW()
        {
        }

        public BPMain전표_NEW(IBusinessItem businessItem, IBusinessItemContainer businessItemContainer)
        {
            m_businessItem = businessItem as BusinessFormBase;
        }

        public BusinessProcessLayerBase BusinessProcessLayer
        {
            get { return m_businessItem.BusinessProcessLayer; }
        }

        public I회사 CompInfo
        {
            get { return m_businessItem.CompInfo; }
        }

        /// <summary>
        /// 메시지 코드를 설정 파일의 메시지로 바꾸어 알린다. 설정에 없는 코드는 코드와 인수를 그대로 보인다.
        /// </summary>
        public void NotifyMessage(string strCode, params object[] param)
        {
            ErrorMessage_NEW msg = DataCheckSetting_NEW.SettingRoot == null ? null : DataCheckSetting_NEW.SettingRoot.GetErrorMessage(strCode);
            if (msg == null)
            {
                msg = new ErrorMessage_NEW();
                msg.Id = strCode;
                msg.Title = strCode;
                string[] items = new string[param.Length];
                for (int i = 0; i < items.Length; i++) items[i] = "{" + i + "}";
                msg.Message = string.Join(" ", items);
            }
            RaiseCheckMessage(new CheckEventArgs_NEW(msg.Clone(GetCheckNodeId()), strCode, param));
        }

        protected virtual string GetCheckNodeId()
        {
            return strCheckNodeId;
        }

        protected virtual void RaiseCheckMessage(CheckEventArgs_NEW e)
        {
            if (CheckMessageEvent != null) CheckMessageEvent(this, e);
        }

        /// <summary>계정코드 표시: 앞뒤 공백을 뺀다.</summary>
        public string getCdAcctit(string strCdAcctit)
        {
            return strCdAcctit == null ? string.Empty : strCdAcctit.Trim();
        }

        public void Dispose()
        {
            m_businessItem = null;
        }
    }
}
