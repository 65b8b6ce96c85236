/*
 * Reads customer details and module dates from a certification instance and exposes them as
 * properties and four module flags. The constructor parses the solution, product and module codes
 * first, then calls LoadCertificationInfo, which uses those codes to look modules up. The flags
 * form two pairs: FA and FB are decided by the dates of modules 1 and 2, and FH and FP by modules
 * 32 and 64. After a full load, exactly one flag in each pair is true. Every property has a public
 * setter, so callers can replace any loaded value afterwards.
 */
using Melralia.Digital.Certification;
using Melralia.Exceptions.Certification;
using Melralia.Exceptions.KeyLock;
using System;


namespace FORM.SuperPlus.Browser
{
    public class CertificationManager
    {
        /// <summary>
        /// 업체구분. ( 일반사업장/정부투자사업장 )
        /// </summary>
        private string _ty_off;
        /// <summary>
        /// 사업자등록번호.
        /// </summary>
        private string _companyID;
        /// <summary>
        /// 업체명.
        /// </summary>
        private string _companyName;
        /// <summary>
        /// 키락번호.
        /// </summary>
        private string _keylockID;
        /// <summary>
        /// 솔루셕 코드.
        /// </summary>
        private int _solution;
        /// <summary>
        /// 제품 코드.
        /// </summary>
        private int _product;
        /// <summary>
        /// 최초 설정될 모듈 코드. (e-HR.SuperPlus FB, FP 에서는 FA 값)
        /// </summary>
        private int _module;
        /// <summary>
        /// e-HR.SuperPlus (FB)
        /// </summary>
        private bool _moduleFB;
        /// <summary>
        /// e-HR.SuperPlus (FP)
        /// </summary>
        private bool _moduleFP;
        /// <summary>
        /// e-HR.SuperPlus (FA)
        /// </summary>
        private bool _moduleFA = true;
        /// <summary>
        /// Employee.SuperPlus (FH)
        /// </summary>
        private bool _moduleFH = true;

        /// <summary>
        /// 인증 정보 인스턴스.
        /// </summary>
        private ICertification _certification = null;

        /// <summary>
        /// CertificationManager 클래스 생성자.
        /// </summary>
        /// <param name="solutionCode">솔루션 코드.</param>
        /// <param name="productCode">제품 코드.</param>
        /// <param name="moduleCode">모듈 코드.</param>
        public CertificationManager(string solutionCode, string productCode, string moduleCode)
        {
            // Int32.Parse throws on null or non-numeric text, so a bad code fails construction
            // before any certification data is read.
            this.솔루션코드 = Int32.Parse(solutionCode);
            this.제품코드 = Int32.Parse(productCode);
            this.전체모듈코드 = Int32.Parse(moduleCode);

            // Runs last because the module lookups need the three codes set above. Key lock and
            // certification exceptions are logged inside it, so construction can finish with the
            // default flags.
            this.LoadCertificationInfo();
        }

        /// <summary>
        /// 업체구분 ( 일반사업장/정부투자사업장 )
        /// </summary>
        public string 업체구분
        {
            get { return _ty_off; }
            set { _ty_off = value; }
        }

        /// <summary>
        /// 사업자등록번호.
        /// </summary>
        public string 사업자등록번호
        {
            get { return _companyID; }
            set { _companyID = value; }
        }

        /// <summary>
        /// 업체명.
        /// </summary>
        public string 업체명
        {
            get { return _companyName; }
            set { _companyName = value; }
        }

        /// <summary>
        /// 키락번호
        /// </summary>
        public string 키락번호
        {
            get { return _keylockID; }
            set { _keylockID = value; }
        }

        /// <summary>
        /// 솔루셕 코드.
        /// </summary>
        public int 솔루션코드
        {
            get { return _solution; }
            set { _solution = value; }
        }

        /// <summary>
        /// 제품 코드.
        /// </summary>
        public int 제품코드
        {
            get { return _product; }
            set { _product = value; }
        }

        /// <summary>
        /// 최초 설정될 모듈 코드. (e-HR.SuperPlus FB, FP 에서는 FA 값)
        /// </summary>
        public int 전체모듈코드
        {
            get { return _module; }
            set { _module = value; }
        }

        /// <summary>
        /// e-HR.SuperPlus (FA)
        /// </summary>
        public bool ModuleFA
        {
            // The field starts true, and that value remains if loading stops before this pair is
            // decided.
            get { return _moduleFA; }
            set { _moduleFA = value; }
        }

        /// <summary>
        /// e-HR.SuperPlus (FB)
        /// </summary>
        public bool ModuleFB
        {
            get { return _moduleFB; }
            set { _moduleFB = value; }
        }

        /// <summary>
        /// Employee.SuperPlus (FH)
        /// </summary>
        public bool ModuleFH
        {
            get { return _moduleFH; }
            set { _moduleFH = value; }
        }

        /// <summary>
        /// e-HR.SuperPlus (FP)
        /// </summary>
        public bool ModuleFP
        {
            get { return _moduleFP; }
            set { _moduleFP = value; }
        }

        /// <summary>
        ///  LoadCertificationInfo
        /// <br>클래스 속성을 인증정보로 설정하는 함수</br>
        /// </summary>
        private void LoadCertificationInfo()
        {
            try
            {
                // If this throws one of the caught exceptions, _certification stays null and every
                // property keeps its earlier value.
                this._certification = Melralia.Digital.Certification.Certification.CreateInstance();
                this.키락번호 = this._certification.Data.GetCustomerValue("키락번호");
                this.사업자등록번호 = this._certification.Data.GetCustomerValue("사업자등록번호");
                this.업체명 = this._certification.Data.GetCustomerValue("업체명");
                this.업체구분 = this._certification.Data.GetCustomerValue("업체구분");

                // An absent module keeps "0", so it compares as not later than any present module
                // with a positive date.
                string iQualificationDateFA = "0";
                string iQualificationDateFB = "0";

                // e-HR.SuperPlus
                if (this.제품코드 != 4)
                {
                    // In this branch module 1 supplies the FA date and module 2 the FB date. The
                    // else branch swaps both the sources and the outcomes.
                    if (this._certification.Data.ModuleExists(this.솔루션코드, this.제품코드, 1))
                        iQualificationDateFA = this._certification.Data.GetModuleValue(this.솔루션코드, this.제품코드, 1, "date");

                    if (this._certification.Data.ModuleExists(this.솔루션코드, this.제품코드, 2))
                        iQualificationDateFB = this._certification.Data.GetModuleValue(this.솔루션코드, this.제품코드, 2, "date");

                    // Int32.Parse throws FormatException on a non-integer date, and the catch
                    // blocks below do not handle it. Ties go to FB: with both modules absent, 0 >
                    // 0 is false, so ModuleFB becomes true.
                    if (Int32.Parse(iQualificationDateFA) > Int32.Parse(iQualificationDateFB))
                    {
                        this.ModuleFA = true;
                        this.ModuleFB = false;
                    }
                    else
                    {
                        this.ModuleFA = false;
                        this.ModuleFB = true;
                    }
                }
                else
                {
                    if (this._certification.Data.ModuleExists(this.솔루션코드, this.제품코드, 2))
                        iQualificationDateFA = this._certification.Data.GetModuleValue(this.솔루션코드, this.제품코드, 2, "date");

                    if (this._certification.Data.ModuleExists(this.솔루션코드, this.제품코드, 1))
                        iQualificationDateFB = this._certification.Data.GetModuleValue(this.솔루션코드, this.제품코드, 1, "date");

                    // The result matches the other branch except on ties. With module 1 dated 5
                    // and module 2 dated 9, 9 > 5 sets ModuleFB in both branches. With equal
                    // dates, including both absent, ModuleFA wins here.
                    if (Int32.Parse(iQualificationDateFA) > Int32.Parse(iQualificationDateFB))
                    {
                        this.ModuleFA = false;
                        this.ModuleFB = true;
                    }
                    else
                    {
                        this.ModuleFA = true;
                        this.ModuleFB = false;
                    }
                }

                // Employee.SuperPlus
                string iQualificationDateFH = "0";
                string iQualificationDateFP = "0";

                // Modules 32 and 64 decide the FH/FP pair for every product code, using the same
                // "0" default for absent modules.
                if (this._certification.Data.ModuleExists(this.솔루션코드, this.제품코드, 32))
                    iQualificationDateFH = this._certification.Data.GetModuleValue(this.솔루션코드, this.제품코드, 32, "date");

                if (this._certification.Data.ModuleExists(this.솔루션코드, this.제품코드, 64))
                    iQualificationDateFP = this._certification.Data.GetModuleValue(this.솔루션코드, this.제품코드, 64, "date");

                // FH is chosen only when module 32's date is strictly later. Equal dates,
                // including both absent, select FP.
                if (Int32.Parse(iQualificationDateFH) > Int32.Parse(iQualificationDateFP))
                {
                    this.ModuleFH = true;
                    this.ModuleFP = false;
                }
                else
                {
                    this.ModuleFH = false;
                    this.ModuleFP = true;
                }
            }
            catch (KeyLockNotFoundException ex_keyLockNotFound)
            {
                // Only these two exception types are handled. They are written to Log and
                // swallowed, so the caller gets no sign that loading failed.
                Log.WriteLine(ex_keyLockNotFound.ToString());
            }
            catch (CertificationNotFoundException ex_certificationNotFound)
            {
                Log.WriteLine(ex_certificationNotFound.ToString());
            }
        }
    }
}
