/*
 * Describes one menu entry, identified by an order number, with its menu and module codes and
 * names and a list of UseMenuData items. Callers create an instance and call SetData with an order
 * number, which fills the fields from a fixed table of three entries; the properties are plain
 * accessors over the private fields.
 */
using System.Collections.Generic;

namespace FORM.SABM0117
{
    public class UseMenuInfo
    {
        private int odr;
        private string menuName;
        private string menuCode;
        private string moduleName;
        private string moduleCode;
        private string menuName2;
        private string menuCode2;
        private List<UseMenuData> useMenuDatas;

        /// <summary>
        /// 순번
        /// </summary>
        public int ODR
        {
            get { return this.odr; }
            set { this.odr = value; }
        }
        public string MenuName
        {
            get { return this.menuName; }
            set { this.menuName = value; }
        }
        public string MenuCode
        {
            get { return this.menuCode; }
            set { this.menuCode = value; }
        }
        public string ModuleName
        {
            get { return this.moduleName; }
            set { this.moduleName = value; }
        }
        public string ModuleCode
        {
            get { return this.moduleCode; }
            set { this.moduleCode = value; }
        }
        public string MenuName2
        {
            get { return this.menuName2; }
            set { this.menuName2 = value; }
        }
        public string MenuCode2
        {
            get { return this.menuCode2; }
            set { this.menuCode2 = value; }
        }
        public List<UseMenuData> UseMenuDatas
        {
            get { return this.useMenuDatas; }
            set { this.useMenuDatas = value; }
        }

        /// <summary>
        /// Picks the menu identity by position: for example SetData(2) gives MenuCode "SABK0102"
        /// and ModuleCode "FA". Order numbers other than 1 to 3 still set ODR and the list but
        /// leave names and codes as they were, null on a new instance.
        /// </summary>
        public void SetData(int o)
        {
            this.ODR = o;
            // Each call replaces the list with a new empty one, so any items added before are
            // dropped.
            this.UseMenuDatas = new List<UseMenuData>();
            switch (this.ODR)
            {
                case 1:
                    this.MenuName = "매입매출전표입력";
                    this.MenuCode = "SABK0103";
                    this.ModuleCode = "FA";
                    this.ModuleName = "회계";
                    break;
                case 2:
                    this.MenuName = "일반전표입력";
                    this.MenuCode = "SABK0102";
                    this.ModuleCode = "FA";
                    this.ModuleName = "회계";
                    break;
                case 3:
                    this.MenuName = "운행기록부(업무용승용차)";
                    this.MenuCode = "SAAM0117";
                    this.ModuleCode = "SA";
                    this.ModuleName = "회계";
                    break;

            }
        }
    }
}
