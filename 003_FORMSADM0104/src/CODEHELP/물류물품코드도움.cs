using Melralia.Fuzzy.Framework;
using Melralia.Interface.Business;
using Melralia.Interface.Business.DB;
using Melralia.Interface.Business.View;

namespace FORM.CODEHELP.SHCD0001.SuperPlus
{
    /// <summary>
    /// 물류 물품 코드도움: the goods of the logistics data (FTH_GOODS), limited to the asset kind
    /// (Inputs["자산구분"], the goods type) when one is given.
    /// </summary>
    public class 물류물품코드도움 : TableCodeHelp
    {
        public 물류물품코드도움(IWorkspaceContext context)
            : base("물품", "SELECT CD_GOODS, NM_GOODS, CD_GOODSTYPE FROM FTH_GOODS", "CD_GOODS", DatabaseTypeEnum.Logistics, context)
        {
        }

        public override IBusinessCodeHelp New(IWorkspaceContext context)
        {
            return new 물류물품코드도움(context);
        }

        protected override string InputCondition()
        {
            object kind;
            if (!Inputs.TryGetValue("자산구분", out kind) || kind == null) return string.Empty;
            return " AND CD_GOODSTYPE = '" + kind.ToString().Replace("'", "''") + "'";
        }
    }
}
