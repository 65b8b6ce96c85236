/*
 * Builds the SQL batches that move one code to another across the accounting and logistics tables,
 * one static method per kind of code, each returning a format template and none sharing state. In
 * the conversion templates {0} is the code being replaced, {1} the code that takes its place and
 * {3} the period that limits voucher and document rows, while higher items switch optional groups
 * of tables on or off. Most items stand bare in the text, so whatever fills them becomes part of
 * the statement as it is. Inside a batch the order of the updates matters wherever a guard counts
 * rows that already hold {1}.
 */
namespace FORM.SADM0104.Persistence
{
    /// <summary>
    /// The SQL Anywhere queries of the conversions, written from their SQLite twins in
    /// QueriesString_SDB: the twins' C# conditions become IF blocks and their looked-up values
    /// are read into variables before the updates.
    /// </summary>
    internal partial class QueryConst
    {
        /// <summary>계정과목 코드 변환</summary>
        public static string FADM0104_ZU_ACCTIT()
        {
            // In the account batch {2} is the new account key, not a name. {4} ≠ 0 moves the
            // carry-forward tables and {5} ≠ 0 the two budget tables, while FTA_ACTTAX2 lines move
            // only for month {3}, read from characters 5–6 of DA_DATE. When {1} is '10100', lines
            // with TY_GUBN 1 or 2 stay. CD_REMARK keeps its value only if FTB_ACCTRMK holds that
            // remark under the new account and key, with TY_GG '1' for TY_GUBN 1 or 2 and '2'
            // otherwise; a TY_GUBN 3 line with remark '05' and no matching '2' row gets NULL.
            return @"
BEGIN
    IF ({4} <> 0)
    BEGIN
        -- 대차대조표, 거래처별, 부서사원별, 프로젝트별, 현장별 초기이월
        UPDATE FTA_BSFORW SET
        CD_ACCTIT = {1},
        KEY_ACCTIT = {2}
        WHERE CD_ACCTIT = {0};

        -- 손익계산서, 중단사업손익계산서, 프로젝트변손익현황 초기이월
        UPDATE FTA_PNLFORW SET
        CD_ACCTIT = {1},
        KEY_ACCTIT = {2}
        WHERE CD_ACCTIT = {0}
        AND TY_USE = 0;

        UPDATE FTA_PNLFORW SET
        CD_ACCTIT = {1},
        KEY_ACCTIT = {2}
        WHERE CD_ACCTIT = {0}
        AND TY_USE = 1;

        UPDATE FTA_PNLFORW SET
        CD_ACCTIT = {1},
        KEY_ACCTIT = {2}
        WHERE CD_ACCTIT = {0}
        AND TY_USE = 2;

        -- 원가명세서, 중단사업손익계산서, 프로젝트별손익현황 초기이월
        UPDATE FTA_TCSFORW SET
        CD_ACCTIT = {1},
        KEY_ACCTIT = {2}
        WHERE CD_ACCTIT = {0}
        AND TY_USE = 0;

        UPDATE FTA_TCSFORW SET
        CD_ACCTIT = {1},
        KEY_ACCTIT = {2}
        WHERE CD_ACCTIT = {0}
        AND TY_USE = 1;

        UPDATE FTA_TCSFORW SET
        CD_ACCTIT = {1},
        KEY_ACCTIT = {2}
        WHERE CD_ACCTIT = {0}
        AND TY_USE = 2;

        -- 이익잉여금처분계산서 초기이월
        UPDATE FTA_PLUSFORW SET
        CD_ACCTIT = {1}
        WHERE CD_ACCTIT = {0};
    END
    IF ({1} <> '10100')
    BEGIN
        UPDATE FTA_ACTTAX2
        SET CD_ACCTIT  = {1}
        , KEY_ACCTIT = {2}
        , CD_REMARK  = COALESCE((SELECT RMK.CD_RMK
        FROM FTB_ACCTRMK RMK
        WHERE RMK.KEY_ACCTIT = {2}
        AND RMK.CD_ACCTIT  = {1}
        AND RMK.TY_GG      = CASE WHEN FTA_ACTTAX2.TY_GUBN IN (1,2) THEN '1' ELSE '2' END
        AND RMK.CD_RMK     = COALESCE(FTA_ACTTAX2.CD_REMARK,'')), null)
        WHERE CD_ACCTIT  = {0}
        AND SUBSTRING(DA_DATE,5,2) = {3};
    END
    ELSE
    BEGIN
        UPDATE FTA_ACTTAX2
        SET CD_ACCTIT  = {1}
        , KEY_ACCTIT = {2}
        , CD_REMARK  = COALESCE((SELECT RMK.CD_RMK
        FROM FTB_ACCTRMK RMK
        WHERE RMK.KEY_ACCTIT = {2}
        AND RMK.CD_ACCTIT  = {1}
        AND RMK.TY_GG      = CASE WHEN FTA_ACTTAX2.TY_GUBN IN (1,2) THEN '1' ELSE '2' END
        AND RMK.CD_RMK     = COALESCE(FTA_ACTTAX2.CD_REMARK,'')), null)
        WHERE CD_ACCTIT  = {0}
        AND SUBSTRING(DA_DATE,5,2) = {3}
        AND TY_GUBN NOT IN (1, 2);
    END
    IF ({5} <> 0)
    BEGIN
        -- 예산입력
        UPDATE FTA_BUDGET SET
        CD_ACCTIT = {1},
        KEY_ACCTIT = {2}
        WHERE CD_ACCTIT = {0};

        -- 차기예산입력
        UPDATE FTA_NEXTBUDG SET
        CD_ACCTIT = {1},
        KEY_ACCTIT = {2}
        WHERE CD_ACCTIT = {0};
    END
END";
        }

        /// <summary>부서/사원 코드 변환 (기수 + 물류)</summary>
        public static string FADM0104_ZU_DEPTEMP()
        {
            // Four switches gate groups of tables: {4} the carry-forward references and, with {8}
            // = 0, four FTH tables; {5} the budgets; {6} both fixed-asset columns; {7}
            // FTA_TRDDMPRT, where NM_DEPTEMP also becomes {2}. FTA_EMP treats {0} as an employee
            // when its characters 3–4 are not '00' and no employee holds {1}: '1203' to '1204'
            // renames that row and sets CD_DEPT to '12'||'00' = '1200'. Otherwise, as for '1200',
            // only CD_DEPT references move. #TMP1 holds the documents of month {3}, so each
            // document table moves only rows whose NO_DOC and TY_DOC match there.
            return @"
BEGIN
    IF ({4} <> 0)
    BEGIN
        UPDATE FTA_BSFTYPE SET
        CD_REFER = {1}
        WHERE CD_REFER = {0};

        UPDATE FTA_PFDEMP SET
        CD_DEPTEMP = {1}
        WHERE CD_DEPTEMP = {0};


    END
    IF ((SELECT COUNT(*) FROM FTA_DEPTEMP WHERE CD_DEPTEMP = {1}) = 0)
    BEGIN
        UPDATE FTA_DEPTEMP SET
        CD_DEPTEMP = {1},NM_DEPTEMP = {2}
        WHERE CD_DEPTEMP = {0};


    END
    IF (SUBSTRING({0}, 3, 2) <> '00' AND (SELECT COUNT(*) FROM FTA_EMP WHERE CD_EMP = {1}) = 0)
    BEGIN
        UPDATE FTA_EMP SET
        CD_EMP = {1},
        CD_DEPT = SUBSTRING({1}, 1, 2) || '00'
        WHERE CD_EMP = {0};


    END
    ELSE
    BEGIN
        UPDATE FTA_EMP SET
        CD_DEPT = {1}
        WHERE CD_DEPT = {0};


    END
    UPDATE FTB_TRADE SET
    CD_DEPTEMP={1}
    WHERE CD_DEPTEMP={0};

    UPDATE FTA_ACTTAX1 SET
    CD_DEPTEMP = {1}
    WHERE CD_DEPTEMP = {0} AND {3} = SUBSTRING(DA_DATE,5,2);

    UPDATE FTA_ACTTAX2 SET
    CD_DEPTEMP = {1}
    WHERE CD_DEPTEMP = {0} AND {3} = SUBSTRING(DA_DATE,5,2);
    IF ({5} <> 0)
    BEGIN
        UPDATE FTA_BUDGET SET
        CD_DEPTEMP = {1}
        WHERE CD_DEPTEMP = {0};

        UPDATE FTA_NEXTBUDG SET
        CD_DEPTEMP = {1}
        WHERE CD_DEPTEMP = {0};


    END
    IF ({6} <> 0)
    BEGIN
        UPDATE FTA_FIXAST SET
        CD_DEPTEMP1 = {1}
        WHERE CD_DEPTEMP1 = {0};

        UPDATE FTA_FIXAST SET
        CD_DEPTEMP2 = {1}
        WHERE CD_DEPTEMP2 = {0};


    END
    IF ({7} <> 0)
    BEGIN
        UPDATE FTA_TRDDMPRT SET
        CD_DEPTEMP = {1},NM_DEPTEMP = {2}
        WHERE CD_DEPTEMP = {0};


    END
    IF ({4} <> 0 AND {8} = 0)
    BEGIN
        IF ((SELECT COUNT(*) FROM FTH_TMOITRNEMP WHERE CD_DEPTEMP = {1}) = 0)
        BEGIN
            UPDATE FTH_TMOITRNEMP SET
            CD_DEPTEMP = {1}
            WHERE CD_DEPTEMP = {0};


        END
        IF ((SELECT COUNT(*) FROM FTH_TMOITREMGD WHERE CD_DEPTEMP = {1}) = 0)
        BEGIN
            UPDATE FTH_TMOITREMGD SET
            CD_DEPTEMP = {1}
            WHERE CD_DEPTEMP = {0};


        END
        IF ((SELECT COUNT(*) FROM FTH_ITRNGDSEMP WHERE CD_DEPTEMP = {1}) = 0)
        BEGIN
            UPDATE FTH_ITRNGDSEMP SET
            CD_DEPTEMP = {1}
            WHERE CD_DEPTEMP = {0};


        END
        IF ((SELECT COUNT(*) FROM FTH_ITRNLNDEB WHERE CD_DEPTEMP = {1}) = 0)
        BEGIN
            UPDATE FTH_ITRNLNDEB SET
            CD_DEPTEMP = {1}
            WHERE CD_DEPTEMP = {0};


        END
    END
    SELECT NO_DOC, TY_DOC
    INTO #TMP1
    FROM FTH_MAINDOC
    WHERE SUBSTRING(DT_YMD,5,2) = {3};

    --------------물류 추가
    UPDATE FTH_ITRNTRDGDS  SET
    CD_DEPTEMP = {1}
    WHERE CD_DEPTEMP = {0};

    UPDATE FTH_ITRNHLFGDS   SET
    CD_DEPTEMP = {1}
    WHERE CD_DEPTEMP = {0};

    UPDATE FTH_ITRNLNDEB     SET
    CD_DEPTEMP = {1}
    WHERE CD_DEPTEMP = {0} AND (SELECT COUNT(*) FROM FTH_ITRNLNDEB WHERE CD_DEPTEMP = {1}) = 0;

    -- 견적서
    UPDATE FTH_ESTIMATE SET
    CD_DEPTEMP = {1}
    WHERE CD_DEPTEMP =
    (SELECT A.CD_DEPTEMP FROM FTH_ESTIMATE AS A
    INNER JOIN (
    SELECT NO_DOC FROM  FTH_MAINDOC WHERE DT_YMD = '20080101' AND TY_DOC = 1
    ) AS B ON A.NO_DOC = B.NO_DOC
    WHERE A.CD_DEPTEMP = {0}
    );


    -- 수주서
    UPDATE FTH_RECEIVEDOC SET
    CD_DEPTEMP = {1}
    WHERE CD_DEPTEMP = {0} AND EXISTS (SELECT 1 FROM #TMP1 AS B WHERE B.NO_DOC = FTH_RECEIVEDOC.NO_DOC AND B.TY_DOC = 2);

    -- 출고지시서
    UPDATE FTH_OSTHDIRDOC SET
    CD_DEPTEMP = {1}
    WHERE CD_DEPTEMP = {0} AND EXISTS (SELECT 1 FROM #TMP1 AS B WHERE B.NO_DOC = FTH_OSTHDIRDOC.NO_DOC AND B.TY_DOC = 5);

    -- 발주서
    UPDATE FTH_PLCORDOC SET
    CD_DEPTEMP = {1}
    WHERE CD_DEPTEMP = {0} AND EXISTS (SELECT 1 FROM #TMP1 AS B WHERE B.NO_DOC = FTH_PLCORDOC.NO_DOC AND B.TY_DOC = 3);

    -- 생산지시서 : 상단
    UPDATE FTH_PRDIRDOC SET
    CD_DEPTEMP = {1}
    WHERE CD_DEPTEMP = {0} AND EXISTS (SELECT 1 FROM #TMP1 AS B WHERE B.NO_DOC = FTH_PRDIRDOC.NO_DOC AND B.TY_DOC = 4);

    -- 생산지시서 : 하단(물품)
    UPDATE FTH_PRDIRGDS SET
    CD_DEPTEMP = {1}
    WHERE CD_DEPTEMP =
    (SELECT A.CD_DEPTEMP FROM FTH_PRDIRGDS AS A
    INNER JOIN (
    SELECT NO_SEQ FROM FTH_MAINDOCGDS WHERE DT_MAINYMD = '20080101' AND TY_DOC = 4
    ) AS B ON A.NO_SEQ = B.NO_SEQ
    WHERE A.CD_DEPTEMP = {0}
    );

    -- 가출고입력정리
    UPDATE FTH_TMOSTHARR SET
    CD_DEPTEMP = {1}
    WHERE CD_DEPTEMP = {0} AND EXISTS (SELECT 1 FROM #TMP1 AS B WHERE B.NO_DOC = FTH_TMOSTHARR.NO_DOC AND B.TY_DOC IN(6,7));

    -- 입출고
    UPDATE FTH_IOSTHNOR SET
    CD_DEPTEMP = {1}
    WHERE CD_DEPTEMP = {0} AND EXISTS (SELECT 1 FROM #TMP1 AS B WHERE B.NO_DOC = FTH_IOSTHNOR.NO_DOC AND B.TY_DOC IN(10,11));

    -- 외주입출고
    UPDATE FTH_OUTSIOSTH SET
    CD_DEPTEMP = {1}
    WHERE CD_DEPTEMP = {0} AND EXISTS (SELECT 1 FROM #TMP1 AS B WHERE B.NO_DOC = FTH_OUTSIOSTH.NO_DOC AND B.TY_DOC IN(8,9));

    -- 입출조정
    UPDATE FTH_IOSTHAJDOC SET
    CD_DEPTEMP = {1}
    WHERE CD_DEPTEMP = {0} AND EXISTS (SELECT 1 FROM #TMP1 AS B WHERE B.NO_DOC = FTH_IOSTHAJDOC.NO_DOC AND B.TY_DOC IN(22, 23));

    -- 재고이동
    UPDATE FTH_STOCKMOVE SET
    CD_DEPTEMP = {1}
    WHERE CD_DEPTEMP = {0} AND EXISTS (SELECT 1 FROM #TMP1 AS B WHERE B.NO_DOC = FTH_STOCKMOVE.NO_DOC AND B.TY_DOC IN(14));

    -- 배송정보
    UPDATE FTH_DLVINFO SET
    CD_DEPTEMP = {1}
    WHERE CD_DEPTEMP = {0} AND EXISTS (SELECT 1 FROM #TMP1 AS B WHERE B.NO_DOC = FTH_DLVINFO.NO_DOC AND B.TY_DOC IN(15));

    -- 생산입고 : 상단
    UPDATE FTH_PRDISTH SET
    CD_DEPTEMP = {1}
    WHERE CD_DEPTEMP = {0} AND EXISTS (SELECT 1 FROM #TMP1 AS B WHERE B.NO_DOC = FTH_PRDISTH.NO_DOC AND B.TY_DOC IN(19));

    -- 생산입고 : 하단(생산입고물품)
    UPDATE FTH_PRDISTHGDS SET
    CD_DEPTEMP = {1}
    WHERE CD_DEPTEMP =
    (SELECT A.CD_DEPTEMP FROM FTH_PRDISTHGDS AS A
    INNER JOIN (
    SELECT NO_SEQ FROM FTH_MAINDOCGDS WHERE DT_MAINYMD = '20080101' AND TY_DOC IN(19)
    ) AS B ON A.NO_SEQ = B.NO_SEQ
    WHERE A.CD_DEPTEMP = {0}
    );

    -- 자재출고 : 상단
    UPDATE FTH_OSTHRSC SET
    CD_DEPTEMP = {1}
    WHERE CD_DEPTEMP = {0} AND EXISTS (SELECT 1 FROM #TMP1 AS B WHERE B.NO_DOC = FTH_OSTHRSC.NO_DOC AND B.TY_DOC IN(18));

    -- 자재출고 : 하단(자재출고물품)
    UPDATE FTH_OSTHRSCGDS SET
    CD_DEPTEMP = {1}
    WHERE CD_DEPTEMP =
    (SELECT A.CD_DEPTEMP FROM FTH_OSTHRSCGDS AS A
    INNER JOIN (
    SELECT NO_SEQ FROM FTH_MAINDOCGDS WHERE DT_MAINYMD = '20080101' AND TY_DOC IN(18)
    ) AS B ON A.NO_SEQ = B.NO_SEQ
    WHERE A.CD_DEPTEMP = {0}
    );

    -- 물류수금지급
    UPDATE FTH_COLMNPAY SET
    CD_DEPTEMP = {1}
    WHERE CD_DEPTEMP = {0} AND EXISTS (SELECT 1 FROM #TMP1 AS B WHERE B.NO_DOC = FTH_COLMNPAY.NO_DOC AND B.TY_DOC IN(16, 17));

    -- 물류비용
    UPDATE FTH_EXPENSES SET
    CD_DEPTEMP = {1}
    WHERE CD_DEPTEMP = {0} AND EXISTS (SELECT 1 FROM #TMP1 AS B WHERE B.NO_DOC = FTH_EXPENSES.NO_DOC AND B.TY_DOC IN(20));

    -- 아래 스크립트는 수불부 또는 원가현황 선택 시 날짜와 상관없이 일괄 업데이트 하는 부분입니다.
    -- 물품 수불부 / 원가현황 선택 시 일괄 코드 변환을한다.[일괄 처리되어야 함]
    -- 일반수불부 내용
    UPDATE FTH_PUBIOFIN SET
    CD_DEPTEMP = {1}
    WHERE CD_DEPTEMP = {0};

    -- 창고별 수불부 내용
    UPDATE FTH_STHIOFIN SET
    CD_DEPTEMP = {1}
    WHERE CD_DEPTEMP = {0};

    -- 프로젝트별 수불부 내용
    UPDATE FTH_PJTIOFIN SET
    CD_DEPTEMP = {1}
    WHERE CD_DEPTEMP = {0};

    -- 임시마감수불부내용
    UPDATE FTH_TMPIOFIN SET
    CD_DEPTEMP = {1}
    WHERE CD_DEPTEMP = {0};
END";
        }

        /// <summary>현장 코드 변환</summary>
        public static string FADM0104_ZU_FIELD()
        {
            // Every switch sits in a WHERE clause, so a step that is switched off matches no rows
            // instead of being skipped by IF. {6} = 0 allows the FTB_FIELD rename, which also
            // needs {1} to be unused, and the FTA_BSFTYPE reference move; {5} ≠ 0 allows the
            // fixed-asset move. Voucher headers and lines move only when characters 5–6 of DA_DATE
            // equal {3}, so {3} is a two-character month such as '03'. {2} becomes the name of the
            // renamed master row.
            return @"
BEGIN
    UPDATE FTB_FIELD SET
    CD_FIELD = {1},
    NM_FIELD = {2}
    WHERE {6} = 0 AND CD_FIELD = {0} AND (SELECT COUNT(*) FROM FTB_FIELD WHERE CD_FIELD = {1}) = 0;

    UPDATE FTA_BSFTYPE SET
    CD_REFER = {1}
    WHERE {6} = 0 AND CD_REFER = {0};

    --전표 상단
    UPDATE FTA_ACTTAX1 SET
    CD_FIELD = {1}
    WHERE CD_FIELD = {0} AND SUBSTRING(DA_DATE,5,2) = {3};

    --전표 하단
    UPDATE FTA_ACTTAX2 SET
    CD_FIELD = {1}
    WHERE CD_FIELD = {0} AND SUBSTRING(DA_DATE,5,2) = {3};

    --옵션 선택시
    UPDATE FTA_FIXAST SET
    CD_FIELD = {1}
    WHERE {5} <> 0 AND CD_FIELD = {0};
END";
        }

        /// <summary>물품 코드 변환 (기수 + 물류)</summary>
        public static string FADM0104_ZU_GOODS()
        {
            // The six updates guarded by a count of FTH_GOODS rows holding {1} depend on order:
            // the FTH_GOODS rename comes last among them, so the five before it still see a count
            // of 0, and if {1} already exists all six match nothing. #TMP is filled afterwards, so
            // the renamed or existing {1} row supplies the name and type copied into
            // FTH_CATEPRIMCST; an empty #TMP leaves that table alone. {4} ≠ 0 gates the
            // carry-forward goods rows and FTH_MAINDOCGDS lines with TY_ITRNYN = 1, and a {5} of 4
            // or 5 also moves CD_PGOODS in FTH_BOM.
            return @"
BEGIN
    -- 제품 선택 시
    UPDATE FTA_ACTTAX1 SET
    CD_JEPUM = {1}
    WHERE CD_JEPUM = {0} AND SUBSTRING(DA_DATE,5,2) = {3};
    UPDATE FTA_ACTTAX2 SET
    CD_JEPUM = {1}
    WHERE CD_JEPUM = {0} AND SUBSTRING(DA_DATE,5,2) = {3};

    --초기이월 선택 시
    UPDATE FTA_BUDGET SET
    CD_GOODS = {1}
    WHERE CD_GOODS = {0};

    UPDATE FTA_BUDGETM SET
    CD_GOODS  = {1}
    WHERE CD_GOODS = {0};

    UPDATE FTA_CHAGI SET
    CD_GOODS  = {1}
    WHERE CD_GOODS = {0};

    UPDATE FTA_NEXTBUDG SET
    CD_GOODS = {1}
    WHERE CD_GOODS = {0};
    --초기이월 선택 시
    UPDATE FTH_INITRNSGDS SET
    CD_GOODS = {1}
    WHERE {4} <> 0 AND CD_GOODS = {0};

    UPDATE FTH_ITRNHLFGDS SET
    CD_GOODS = {1}
    WHERE {4} <> 0 AND CD_GOODS = {0};

    UPDATE FTH_ITRNTRDGDS SET
    CD_GOODS = {1}
    WHERE {4} <> 0 AND CD_GOODS = {0};

    UPDATE FTH_MAINDOCGDS SET
    CD_GOODS = {1}
    WHERE {4} <> 0 AND TY_ITRNYN=1 AND SUBSTRING(DT_MAINYMD,5,2) = {3} AND CD_GOODS = {0};

    UPDATE FTH_TMOITREMGD SET
    CD_GOODS = {1}
    WHERE CD_GOODS = {0};

    -- BOM 등록 품목에 이미 등록되어 있는 품목인 경우에는 변경하지 않음, 없는 품목으로 변경할때만 업데이트 한다.
    UPDATE FTH_BOM SET
    CD_GOODS = {1},
    CD_PGOODS = CASE WHEN {5} = 4 OR {5} = 5 THEN {1} ELSE CD_PGOODS END
    WHERE (SELECT COUNT(*) FROM FTH_GOODS WHERE CD_GOODS = {1}) =0 AND CD_GOODS = {0};

    UPDATE FTH_TRDGDSUTCS SET
    CD_GOODS = {1}
    WHERE (SELECT COUNT(*) FROM FTH_GOODS WHERE CD_GOODS = {1}) =0 AND CD_GOODS = {0};

    UPDATE FTH_GDSUNITCST SET
    CD_GOODS = {1}
    WHERE (SELECT COUNT(*) FROM FTH_GOODS WHERE CD_GOODS = {1}) =0 AND CD_GOODS = {0};

    UPDATE FTH_GDSUTCSTMA SET
    CD_GOODS = {1}
    WHERE (SELECT COUNT(*) FROM FTH_GOODS WHERE CD_GOODS = {1}) =0 AND CD_GOODS = {0};

    UPDATE FTH_GDSUTRADE SET
    CD_GOODS = {1}
    WHERE (SELECT COUNT(*) FROM FTH_GOODS WHERE CD_GOODS = {1}) =0 AND CD_GOODS = {0};

    UPDATE FTH_GOODS SET
    CD_GOODS = {1},
    NM_GOODS = {2}
    WHERE (SELECT COUNT(*) FROM FTH_GOODS WHERE CD_GOODS = {1}) =0 AND CD_GOODS = {0};

    UPDATE FTH_GDSPDUTCS SET
    CD_GOODS = {1}
    WHERE DT_MM = {3} AND CD_GOODS = {0};

    UPDATE FTH_TMPIOFIN SET
    CD_PGOODS = {1}
    WHERE CD_PGOODS = {0};

    UPDATE FTH_TMPIOFIN SET
    CD_GOODS = {1}
    WHERE CD_GOODS = {0};

    UPDATE FTH_BLKSALEGDS SET
    CD_GOODS = {1}
    WHERE CD_GOODS = {0};

    SELECT B.CD_GOODS, B.NM_GOODS, B.CD_GOODSTYPE, B.NM_GOODSTYP
    INTO #TMP
    FROM FTH_CATEPRIMCST AS A INNER JOIN (
    SELECT FTH_GOODS.CD_GOODS
    ,FTH_GOODS.NM_GOODS
    ,FTH_GOODS.CD_GOODSTYPE
    ,FTH_GDSCATE.NM_GOODSTYP
    ,{0} AS CD_GOODS_SRC
    FROM FTH_GOODS LEFT OUTER JOIN FTH_GDSCATE ON FTH_GOODS.CD_GOODSTYPE = FTH_GDSCATE.CD_GOODSTYPE
    WHERE CD_GOODS = {1}
    ) AS B ON A.CD_GOODS  = B.CD_GOODS_SRC
    WHERE A.CD_GOODS = {0};

    UPDATE FTH_CATEPRIMCST SET
    CD_GOODS = (SELECT CD_GOODS FROM #TMP)
    ,NM_GOODS = (SELECT NM_GOODS FROM #TMP)
    ,CD_GOODSTYPE = (SELECT CD_GOODSTYPE FROM #TMP)
    ,NM_GOODSTYP = (SELECT NM_GOODSTYP FROM #TMP)
    WHERE EXISTS(SELECT 1 FROM #TMP) AND CD_GOODS = {0};

    UPDATE FTH_FINPRCMSG SET
    CD_GOODS = {1}
    WHERE CD_GOODS = {0};

    UPDATE FTH_GDSFINDAT SET
    CD_GOODS = {1}
    WHERE CD_GOODS = {0};

    UPDATE FTH_GDSPRIMCST SET
    CD_GOODS  = {1},NM_GOODS = {2}
    WHERE CD_GOODS = {0};

    UPDATE FTH_IOFINMASTER SET
    CD_GOODS = {1}
    WHERE CD_GOODS = {0};

    UPDATE FTH_MAINDOCGDS SET
    CD_GOODS = {1}
    WHERE COALESCE(TY_ITRNYN, 0) = 0 AND SUBSTRING(DT_MAINYMD,5,2) = {3} AND CD_GOODS = {0};

    UPDATE FTH_OSTHRSC SET
    CD_GOODS = {1}
    WHERE CD_GOODS = ( SELECT A.CD_GOODS FROM FTH_OSTHRSC AS A
    INNER JOIN (
    SELECT NO_DOC
    FROM FTH_MAINDOC
    WHERE SUBSTRING(DT_YMD,5,2) = {3} AND TY_DOC = 18
    ) AS B ON A.NO_DOC = B.NO_DOC
    WHERE A.CD_GOODS = {0}
    );

    UPDATE FTH_PJTFINDAT SET
    CD_GOODS = {1}
    WHERE CD_GOODS = {0};

    UPDATE FTH_PJTIOFIN SET
    CD_GOODS = {1},
    CD_PGOODS = {1}
    WHERE CD_GOODS = {0};

    UPDATE FTH_PJTPRIMCST SET
    CD_GOODS = {1},
    NM_GOODS = {2}
    WHERE CD_GOODS = {0};

    UPDATE FTH_PUBIOFIN SET
    CD_GOODS = {1},
    CD_PGOODS = {1}
    WHERE CD_GOODS = {0};

    UPDATE FTH_STHFINDAT SET
    CD_GOODS = {1}
    WHERE CD_GOODS = {0};

    UPDATE FTH_STHIOFIN SET
    CD_GOODS = {1},
    CD_PGOODS = {1}
    WHERE CD_GOODS = {0};

    UPDATE FTH_TMPFINDAT SET
    CD_GOODS = {1}
    WHERE CD_GOODS = {0};

    UPDATE FTH_TMPFINMSG SET
    CD_GOODS = {1}
    WHERE CD_GOODS = {0};

    UPDATE FTH_PRMECSTMST SET
    CD_BEGINGDS = {1}
    WHERE CD_BEGINGDS = {0};

    UPDATE FTH_PRMECSTMST SET
    CD_ENDGDS = {1}
    WHERE CD_ENDGDS = {0};

    UPDATE FTH_OUTSIOGDS SET
    CD_PBOM = {1}
    WHERE CD_PBOM = (SELECT A.CD_PBOM FROM FTH_OUTSIOGDS AS A
    INNER JOIN  (
    SELECT NO_SEQ
    FROM FTH_MAINDOCGDS
    WHERE SUBSTRING(DT_MAINYMD,5,2) = {3} AND TY_DOC IN(8,9)
    ) AS B ON A.NO_SEQ = B.NO_SEQ
    WHERE A.CD_PBOM = {0}
    );
END";
        }

        /// <summary>거래처 코드 변환 (물류 + 거래처등록 + 기수)</summary>
        public static string FADM0104_ZU_TRADE()
        {
            // Values are read into variables first: @CNT_1 counts trades already coded {1}, and
            // when one exists its TY_TR1, NO_BIZ, NO_SOCIAL and TY_BIZ replace the source's and
            // FTB_TRADE is not renamed. @TY_KIND ranks {1}: up to 97999 is 1, up to 99599 is 2,
            // higher is 3, so '98500' gives 2. When the read numbers and TY_BIZ equal the source's
            // (a NULL makes the test fail), vouchers move whatever their CD_ELCKIND; otherwise the
            // listed CD_ELCKIND values stay. Month tests look for ',mm,' in ',' plus {3}, so {3} =
            // '03,04,' matches both months.
            return @"
BEGIN
    DECLARE @CNT_1 INTEGER, @CNT_2 INTEGER, @TY_TR1 INTEGER, @TY_KIND INTEGER, @TY_BIZ INTEGER, @TY_BIZ_OLD INTEGER
    DECLARE @NO_BIZ VARCHAR(20), @NO_BIZ_OLD VARCHAR(20), @NO_SOCIAL VARCHAR(100), @NO_SOCIAL_OLD VARCHAR(100)
    DECLARE @NM_TRADEP VARCHAR(100), @NM_TRADE VARCHAR(100)

    // 변환 전 거래처(원본)와 치환 거래처(있으면 그 값)의 구분, 사업자/주민번호를 변환 전에 읽어 둔다.
    SELECT @CNT_1 = COUNT(*) FROM FTB_TRADE WHERE CD_TRADE = {1}
    SELECT @CNT_2 = COUNT(CD_TRSU) FROM FTB_TRADE WHERE CD_TRSU = {0}
    SELECT @TY_TR1 = TY_TR1, @NO_BIZ_OLD = NO_BIZ, @NO_SOCIAL_OLD = NO_SOCIAL, @TY_BIZ_OLD = TY_BIZ, @NM_TRADEP = ISNULL(NM_TRADEP, ''), @NM_TRADE = NM_TRADE
      FROM FTB_TRADE WHERE CD_TRADE = {0}
    SET @NO_BIZ = @NO_BIZ_OLD
    SET @NO_SOCIAL = @NO_SOCIAL_OLD
    SET @TY_BIZ = @TY_BIZ_OLD
    IF (@CNT_1 <> 0)
    BEGIN
        SELECT @TY_TR1 = TY_TR1, @NO_BIZ = NO_BIZ, @NO_SOCIAL = NO_SOCIAL, @TY_BIZ = TY_BIZ FROM FTB_TRADE WHERE CD_TRADE = {1}
    END
    SET @TY_KIND = CASE WHEN CAST({1} AS NUMERIC) <= 97999 THEN 1 WHEN CAST({1} AS NUMERIC) <= 99599 THEN 2 ELSE 3 END

    IF ((SELECT COUNT(*) FROM FTH_SHIPLACE WHERE CD_TRADE = {1}) = 0)
    BEGIN
        UPDATE FTH_SHIPLACE SET
        CD_TRADE = {1}
        WHERE CD_TRADE = {0};


    END
    IF ((SELECT COUNT(*) FROM FTH_GDSUTRADE WHERE CD_TRADE = {1}) = 0)
    BEGIN
        UPDATE FTH_GDSUTRADE SET
        CD_TRADE = {1}
        WHERE CD_TRADE = {0};


    END
    IF ((SELECT COUNT(*) FROM FTH_TRDGDSUTCS WHERE CD_TRADE = {1}) = 0)
    BEGIN
        UPDATE FTH_TRDGDSUTCS SET
        CD_TRADE = {1}
        WHERE CD_TRADE = {0};


    END
    IF ((SELECT COUNT(*) FROM FTH_TRDGDSUTMA WHERE CD_TRADE = {1}) = 0)
    BEGIN
        UPDATE FTH_TRDGDSUTMA SET
        CD_TRADE = {1}
        WHERE CD_TRADE = {0};


    END
    IF ((SELECT COUNT(*) FROM FTH_TRDLVMAIN WHERE CD_TRADE = {1}) = 0)
    BEGIN
        UPDATE FTH_TRDLVMAIN SET
        CD_TRADE = {1}
        WHERE CD_TRADE = {0};


    END
    IF ((SELECT COUNT(*) FROM FTH_ITRNTRADE WHERE CD_TRADE = {1}) = 0)
    BEGIN
        UPDATE FTH_ITRNTRADE SET
        CD_TRADE = {1}
        WHERE CD_TRADE = {0};


    END
    IF ((SELECT COUNT(*) FROM FTH_ITRNLNDEB WHERE CD_TRADE = {1}) = 0)
    BEGIN
        UPDATE FTH_ITRNLNDEB SET
        CD_TRADE = {1}
        WHERE CD_TRADE = {0};


    END
    SELECT NO_DOC, TY_DOC INTO #TMP1
    FROM FTH_MAINDOC
    WHERE LOCATE(',' || {3}, ',' || SUBSTRING(DT_YMD,5,2) || ',') > 0;

    -- 세금계산서 거래처코드 변경
    UPDATE FTH_ACCTAX SET
    CD_TRADE = {1}
    WHERE CD_TRADE = {0}
    AND EXISTS (
    SELECT NO_DOC
    FROM #TMP1 AS B
    WHERE B.NO_DOC = FTH_ACCTAX.NO_DOC
    AND B.TY_DOC = 21
    );


    -- 물류수금지급 거래처코드 변경
    UPDATE FTH_COLMNPAY SET
    CD_TRADE = {1}
    WHERE CD_TRADE = {0}
    AND EXISTS (
    SELECT NO_DOC
    FROM #TMP1 AS B
    WHERE B.NO_DOC = FTH_COLMNPAY.NO_DOC
    AND B.TY_DOC IN(16, 17)
    );



    -- 물류수금지급내역 거래처코드 변경
    UPDATE FTH_COLMNPAYSP SET
    CD_TRADE = {1}
    WHERE CD_TRADE = {0}
    AND EXISTS (
    SELECT NO_DOC
    FROM #TMP1 AS B
    WHERE B.NO_DOC = FTH_COLMNPAYSP.NO_DOC
    AND B.TY_DOC IN(16, 17)
    );



    -- 배송정보 거래처코드 변경
    UPDATE FTH_DLVINFO SET
    CD_TRADE = {1}
    WHERE CD_TRADE = {0}
    AND EXISTS (
    SELECT NO_DOC
    FROM #TMP1 AS B
    WHERE B.NO_DOC = FTH_DLVINFO.NO_DOC
    AND B.TY_DOC = 15
    );


    -- 견적서 거래처코드 변경
    UPDATE FTH_ESTIMATE SET
    CD_TRADE = {1}
    WHERE CD_TRADE = {0}
    AND EXISTS (
    SELECT NO_DOC
    FROM #TMP1 AS B
    WHERE B.NO_DOC = FTH_ESTIMATE.NO_DOC
    AND B.TY_DOC = 1
    );


    -- 물류비용 거래처코드 변경
    UPDATE FTH_EXPENSES SET
    CD_TRADE = {1}
    WHERE CD_TRADE = {0}
    AND EXISTS (
    SELECT NO_DOC
    FROM #TMP1 AS B
    WHERE B.NO_DOC = FTH_EXPENSES.NO_DOC
    AND B.TY_DOC = 20
    );


    -- 입출조정문서 거래처코드 변경
    UPDATE FTH_IOSTHAJDOC SET
    CD_TRADE = {1}
    WHERE CD_TRADE = {0}
    AND EXISTS (
    SELECT NO_DOC
    FROM #TMP1 AS B
    WHERE B.NO_DOC = FTH_IOSTHAJDOC.NO_DOC
    AND B.TY_DOC IN (22,23)
    );

    ---------------------------------------------------------------------------------------------------------------------

    -- 입출고수금내역 거래처코드 변경 2090513 수정 : START
    -- 입출고 수금내역 : 입출고
    UPDATE FTH_IOSTHCOLMN SET
    CD_TRADE = {1}
    WHERE CD_TRADE = {0}
    AND TY_USEAREA IN (1,2)
    AND EXISTS (
    SELECT NO_DOC
    FROM #TMP1 AS B
    WHERE B.NO_DOC = FTH_IOSTHCOLMN.NO_DOC
    AND B.TY_DOC IN (10,11)
    );



    -- 입출고 수금내역 : 세금계산서처리

    UPDATE FTH_IOSTHCOLMN SET
    CD_TRADE = {1}
    WHERE CD_TRADE = {0}
    AND TY_USEAREA IN (2,6)
    AND EXISTS (
    SELECT A.NO_DOC
    FROM #TMP1 AS A
    INNER JOIN (
    SELECT
    NO_DOC
    FROM
    FTH_ACCTAX
    ) AS B
    ON A.NO_DOC = B.NO_DOC
    WHERE B.NO_DOC = FTH_IOSTHCOLMN.NO_DOC
    );







    -- 입출고수금내역 거래처코드 변경 2090513 수정 : END
    UPDATE FTH_ITRNTRDGDS SET
    CD_TRADE = {1}
    WHERE CD_TRADE = {0};

    -- 출고지시서물품 거래처코드 변경 : 수정 20090507
    UPDATE FTH_OSTHDIRGDS SET
    CD_TRADE = {1}
    WHERE CD_TRADE = {0}
    AND EXISTS (SELECT NO_SEQ
    FROM FTH_MAINDOCGDS AS B
    WHERE LOCATE(',' || {3}, ',' || SUBSTRING(DT_MAINYMD,5,2) || ',') > 0
    AND FTH_OSTHDIRGDS.NO_SEQ = B.NO_SEQ AND B.TY_DOC = 5
    );



    -- 창고별_수불부내용 거래처코드 변경
    UPDATE FTH_STHIOFIN SET
    CD_TRADE = {1}
    WHERE LOCATE(',' || {3}, ',' || SUBSTRING(DT_YMD,5,2) || ',') > 0 AND CD_TRADE = {0};

    -- 출고지시서 거래처코드 변경
    UPDATE FTH_OSTHDIRDOC SET
    CD_TRADE = {1}
    WHERE CD_TRADE = {0}
    AND EXISTS (
    SELECT NO_DOC
    FROM #TMP1 AS B
    WHERE B.NO_DOC = FTH_OSTHDIRDOC.NO_DOC
    AND B.TY_DOC = 5
    );


    -- 자재출고 거래처코드 변경
    UPDATE FTH_OSTHRSC SET
    CD_TRADE = {1}
    WHERE CD_TRADE = {0}
    AND EXISTS (
    SELECT NO_DOC
    FROM #TMP1 AS B
    WHERE B.NO_DOC = FTH_OSTHRSC.NO_DOC
    AND B.TY_DOC = 18
    );


    -- 발주서 거래처코드 변경
    UPDATE FTH_PLCORDOC SET
    CD_TRADE = {1}
    WHERE CD_TRADE = {0}
    AND EXISTS (
    SELECT NO_DOC
    FROM #TMP1 AS B
    WHERE B.NO_DOC = FTH_PLCORDOC.NO_DOC
    AND B.TY_DOC = 3
    );




    -- 생산지시서 거래처코드 변경
    UPDATE FTH_PRDIRDOC SET
    CD_TRADE = {1}
    WHERE CD_TRADE = {0}
    AND EXISTS (
    SELECT NO_DOC
    FROM #TMP1 AS B
    WHERE B.NO_DOC = FTH_PRDIRDOC.NO_DOC
    AND B.TY_DOC = 4
    );





    -- 생산입고 거래처코드 변경
    UPDATE FTH_PRDISTH SET
    CD_TRADE = {1}
    WHERE CD_TRADE = {0}
    AND EXISTS (
    SELECT NO_DOC
    FROM #TMP1 AS B
    WHERE B.NO_DOC = FTH_PRDISTH.NO_DOC
    AND B.TY_DOC = 19
    );




    -- 일반_수불부내용 거래처코드 변경
    UPDATE FTH_PUBIOFIN SET
    CD_TRADE = {1}
    WHERE LOCATE(',' || {3}, ',' || SUBSTRING(DT_YMD,5,2) || ',') > 0
    AND CD_TRADE = {0};

    -- 수주서 거래처코드 변경
    UPDATE FTH_RECEIVEDOC SET
    CD_TRADE = {1}
    WHERE CD_TRADE = {0}
    AND EXISTS (
    SELECT NO_DOC
    FROM #TMP1 AS B
    WHERE B.NO_DOC = FTH_RECEIVEDOC.NO_DOC
    AND B.TY_DOC = 2
    );



    UPDATE FTH_TMOSTHARR SET
    CD_TRADE = {1}
    WHERE CD_TRADE = {0}
    AND EXISTS (
    SELECT NO_DOC
    FROM #TMP1 AS B
    WHERE B.NO_DOC = FTH_TMOSTHARR.NO_DOC
    AND B.TY_DOC IN (6,7)
    );

    -- 임시마감_수불부내용 거래처코드 변경
    UPDATE FTH_TMPIOFIN SET
    CD_TRADE = {1}
    WHERE LOCATE(',' || {3}, ',' || SUBSTRING(DT_YMD,5,2) || ',') > 0
    AND CD_TRADE = {0};


    -- 일반입출고 거래처코드 변경
    UPDATE FTH_IOSTHNOR SET
    CD_TRADE = {1}
    WHERE CD_TRADE = {0}
    AND EXISTS (
    SELECT NO_DOC
    FROM #TMP1 AS B
    WHERE B.NO_DOC = FTH_IOSTHNOR.NO_DOC
    AND B.TY_DOC IN (10,11)
    );



    -- 프로젝트별_수불부내용 거래처코드 변경
    UPDATE FTH_PJTIOFIN SET
    CD_TRADE = {1}
    WHERE LOCATE(',' || {3}, ',' || SUBSTRING(DT_YMD,5,2) || ',') > 0
    AND CD_TRADE = {0};

    -- 외주입출고 거래처코드 변경
    UPDATE FTH_OUTSIOSTH SET
    CD_TRADE = {1}
    WHERE CD_TRADE = {0}
    AND EXISTS (
    SELECT NO_DOC
    FROM #TMP1 AS B
    WHERE B.NO_DOC = FTH_OUTSIOSTH.NO_DOC
    AND B.TY_DOC IN (8,9)
    );

    UPDATE FTH_EXPENSES SET
    CD_TRADE = {1}
    WHERE CD_TRADE = {0}
    AND EXISTS (
    SELECT NO_DOC
    FROM #TMP1 AS B
    WHERE B.NO_DOC = FTH_EXPENSES.NO_DOC
    AND B.TY_DOC = 20
    );
    IF (@CNT_1 = 0)
    BEGIN
        IF (@CNT_2 <> 0)
        BEGIN
            UPDATE FTB_TRADE SET CD_TRSU = {1} WHERE CD_TRSU = {0};
        END
        IF (@NM_TRADEP = '' OR @NM_TRADEP = @NM_TRADE)
        BEGIN
            UPDATE FTB_TRADE SET
            CD_TRADE = {1} ,
            NM_TRADE = {2},
            TY_TR1=@TY_KIND,
            NM_TRADEP = {2}
            WHERE CD_TRADE = {0};

        END
        ELSE
        BEGIN
            UPDATE FTB_TRADE SET
            CD_TRADE = {1},
            NM_TRADE = {2},
            TY_TR1=@TY_KIND
            WHERE CD_TRADE = {0};

        END
    END
    UPDATE FTB_TRADE SET
    CD_TRSU = {1}
    WHERE CD_TRSU = {1};

    UPDATE FTB_TRADE SET
    CD_TRSAC = {1}
    WHERE CD_TRSAC = {0} AND TY_TR1 = 2;


    IF ({4} = 1)
    BEGIN
        UPDATE FTA_BSFTYPE SET
        CD_REFER = {1}
        WHERE CD_REFER = {0} AND TY_CODE = 1;

        -- 거래처별초기이월 받을어음
        UPDATE FTA_FTBILLR SET
        CD_TRADE = {1}
        WHERE CD_TRADE = {0};

        -- 거래처별초기이월 지급어음
        UPDATE FTA_FTBILLP SET
        CD_TRADE = {1}
        WHERE CD_TRADE = {0};

        -- 거래처별초기이월 차입금
        UPDATE FTA_FTLOAN SET
        CD_TRADE = {1}
        WHERE CD_TRADE = {0};

        -- 부서사원별초기이월
        UPDATE FTA_DEPTRADE SET
        CD_TRADE = {1}
        WHERE CD_TRADE = {0};

        -- 현장별초기이월
        UPDATE FTA_FFTRADE SET
        CD_TRADE = {1}
        WHERE CD_TRADE = {0};


    END
    -- 거래처자동납부
    UPDATE FTB_TRADEA SET
    CD_TRADE2 = {1}
    WHERE CD_TRADE = {0};

    -- 외주처등록
    UPDATE FTB_OUTRMA SET
    CD_TRADE = {1}
    WHERE CD_TRADE = {0};

    -- 받을어음등록
    UPDATE FTA_RCVBILL SET
    CD_TRADE = {1}
    WHERE CD_TRADE ={0};

    UPDATE FTA_RCVBILL SET
    CD_BAL = {1}
    WHERE CD_BAL = {0};

    -- 받을어음이력
    UPDATE FTA_RCVBILL2 SET
    CD_TRADE = {1}
    WHERE CD_TRADE = {0};

    -- 지급어음등록
    UPDATE FTA_PRDBILL SET
    CD_SUTRD = {1}
    WHERE CD_SUTRD = {0};

    -- 지급어음이력
    UPDATE FTA_PRDBILL2 SET
    CD_TRADE = {1}
    WHERE CD_TRADE = {0};

    -- 미불관리헤드
    UPDATE FTA_UNPAYRVF SET
    CD_TRADE = {1}
    WHERE CD_TRADE = {0};


    IF (@TY_TR1 = 3)
    BEGIN
        UPDATE FTA_UNPAYRVF SET
        CD_CTRADE = {1}
        WHERE CD_CTRADE = {0};


    END
    -- 미불관리이력
    UPDATE FTA_UNPAYRVS SET
    CD_TRADE = {1}
    WHERE CD_TRADE = {0};

    -- 차입금
    UPDATE FTA_LOANMN SET
    CD_TRADE = {1}
    WHERE CD_TRADE = {0};

    -- 합계표추가전표
    UPDATE FTA_BILLADD SET
    CD_TRADE = {1}
    WHERE CD_TRADE = {0} AND {5} <> 0;

    -- 자금계획입력-정기자금
    UPDATE FTA_FIXFPLAN SET
    CD_TRADE = {1}
    WHERE CD_TRADE = {0};

    -- 자금계획입력-사용자입력자금계획
    UPDATE FTA_UFPLAN SET
    CD_TRADE = {1}
    WHERE CD_TRADE = {0};


    IF ({6} <> 0)
    BEGIN
        UPDATE FTA_TRDDMPRT SET
        CD_TRADE='0' || {1}
        WHERE CD_TRADE='0' || {0};


    END
    UPDATE FTA_TRADEMAIL SET
    CD_TRADE = {1}
    WHERE CD_TRADE = {0};
    IF (@NO_BIZ_OLD = @NO_BIZ AND @NO_SOCIAL_OLD = @NO_SOCIAL AND @TY_BIZ_OLD = @TY_BIZ)
    BEGIN
        UPDATE FTA_TAXBILLRCV SET
        CD_TRADE =
        (
        CASE WHEN YN_SEND = 1 THEN
        CASE WHEN SQ_ACTTAX1 =
        (SELECT COALESCE(MIN(SQ_ACTTAX1), 0) FROM FTA_ACTTAX1 ACTTAX1 WHERE ACTTAX1.SQ_ACTTAX1 = FTA_TAXBILLRCV.SQ_ACTTAX1) THEN {1}
        ELSE CD_TRADE
        END
        ELSE {1} END
        )
        WHERE CD_TRADE = {0} AND LOCATE(',' || {3}, ',' || SUBSTRING(DA_ISSUE,5,2) || ',') > 0;

        UPDATE FTA_TAXBILLUP SET
        CD_TRADE = {1},
        NM_TRADE = {2}
        WHERE CD_TRADE = {0}
        AND LOCATE(',' || {3}, ',' || (SELECT SUBSTRING(MIN(DA_DATE),5,2) FROM FTA_ACTTAX1 ACTTAX1 WHERE ACTTAX1.SQ_ACTTAX1 = FTA_TAXBILLUP.SQ_ACTTAX1) || ',') > 0;

        -- 전표입력 하단
        UPDATE FTA_ACTTAX2 SET
        CD_TRADE = {1},
        NM_TRADE = {2},
        CD_TRSU = {1}
        WHERE CD_TRADE = {0}
        AND LOCATE(',' || {3}, ',' || SUBSTRING(DA_DATE,5,2) || ',') > 0
        AND SQ_ACTTAX1 = (SELECT COALESCE(MIN(SQ_ACTTAX1), 0) FROM FTA_ACTTAX1 ACTTAX1 WHERE ACTTAX1.SQ_ACTTAX1 = FTA_ACTTAX2.SQ_ACTTAX1)
        AND CASE WHEN ({8} = 2) THEN CD_ACCTIT   -- 계정과목코드 2012.06
        WHEN ({8} = 3) THEN CD_DEPTEMP  -- 부서/사원코드
        WHEN ({8} = 4) THEN CD_PJT -- 프로젝트 코드
        WHEN ({8} = 5) THEN CD_FIELD -- 현장코드
        WHEN ({8} = 6) THEN CD_JEPUM -- 물품코드
        ELSE CD_TRADE  END = CAST({9} AS TEXT);

        UPDATE FTA_ACTTAX1 SET
        CD_TRADE = {1},
        NM_TRADE = {2},
        NO_BISOCIAL = (CASE WHEN @TY_BIZ = 0 THEN '' || @NO_BIZ || '' ELSE '' || @NO_SOCIAL || '' END),
        TY_BIZ = @TY_BIZ,
        CD_CTRADE = (CASE WHEN @TY_TR1 = 3 THEN {1} ELSE CD_CTRADE END),
        CD_TRSU = {1}
        WHERE CD_TRADE = {0}
        AND LOCATE(',' || {3}, ',' || SUBSTRING(DA_DATE,5,2) || ',') > 0
        AND CASE WHEN ({8} = 3) THEN CD_DEPTEMP  -- 부서/사원코드  2012.06
        WHEN ({8} = 4) THEN CD_PJT -- 프로젝트 코드
        WHEN ({8} = 5) THEN CD_FIELD -- 현장코드
        WHEN ({8} = 6) THEN CD_JEPUM -- 물품코드
        ELSE CD_TRADE  END   = CAST({9} AS TEXT);


    END
    ELSE
    BEGIN
        -- 전표입력 하단
        UPDATE FTA_ACTTAX2 SET
        CD_TRADE = {1},
        NM_TRADE = {2},
        CD_TRSU = {1}
        WHERE CD_TRADE = {0}
        AND LOCATE(',' || {3}, ',' || SUBSTRING(DA_DATE,5,2) || ',') > 0
        AND SQ_ACTTAX1 =
        (SELECT COALESCE(MIN(SQ_ACTTAX1), 0) FROM FTA_ACTTAX1 ACTTAX1 WHERE ACTTAX1.SQ_ACTTAX1 = FTA_ACTTAX2.SQ_ACTTAX1 AND (ACTTAX1.CD_ELCKIND NOT IN ('2','3','4','5','6','9','11','12','13','14') OR ACTTAX1.CD_ELCKIND IS NULL))
        AND CASE WHEN ({8} = 2) THEN CD_ACCTIT   -- 계정과목코드 2012.06
        WHEN ({8} = 3) THEN CD_DEPTEMP  -- 부서/사원코드
        WHEN ({8} = 4) THEN CD_PJT -- 프로젝트 코드
        WHEN ({8} = 5) THEN CD_FIELD -- 현장코드
        WHEN ({8} = 6) THEN CD_JEPUM -- 물품코드
        ELSE CD_TRADE  END   = CAST({9} AS TEXT);

        UPDATE FTA_ACTTAX1 SET
        CD_TRADE = {1}, NM_TRADE = {2},
        NO_BISOCIAL = (CASE WHEN @TY_BIZ = 0 THEN '' || @NO_BIZ || '' ELSE '' || @NO_SOCIAL || '' END),
        TY_BIZ = @TY_BIZ,
        CD_CTRADE = (CASE WHEN @TY_TR1 = 3 THEN {1} ELSE CD_CTRADE END),
        CD_TRSU = {1}
        WHERE CD_TRADE = {0}
        AND (CD_ELCKIND NOT IN ('2','3','4','5','6','9','11','12','13','14') OR CD_ELCKIND IS NULL)
        AND LOCATE(',' || {3}, ',' || SUBSTRING(DA_DATE,5,2) || ',') > 0
        AND CASE WHEN ({8} = 3) THEN CD_DEPTEMP  -- 부서/사원코드  2012.06
        WHEN ({8} = 4) THEN CD_PJT -- 프로젝트 코드
        WHEN ({8} = 5) THEN CD_FIELD -- 현장코드
        WHEN ({8} = 6) THEN CD_JEPUM -- 물품코드
        ELSE CD_TRADE  END   = CAST({9} AS TEXT);


    END
    UPDATE FTA_ACTTAX2 SET
    CD_TRADE = {1},
    NM_TRADE = {2},
    CD_TRSU = {1}
    WHERE CD_TRADE = {0}
    AND LOCATE(',' || {3}, ',' || SUBSTRING(DA_DATE,5,2) || ',') > 0
    AND NO_ACCT < 50000
    AND CASE WHEN ({8} = 2) THEN CD_ACCTIT   -- 계정과목코드 2012.06
    WHEN ({8} = 3) THEN CD_DEPTEMP  -- 부서/사원코드
    WHEN ({8} = 4) THEN CD_PJT -- 프로젝트 코드
    WHEN ({8} = 5) THEN CD_FIELD -- 현장코드
    WHEN ({8} = 6) THEN CD_JEPUM -- 물품코드
    ELSE CD_TRADE  END   = CAST({9} AS TEXT)
END";
        }

        /// <summary>거래처 정보 변환 (기수 + 물류)</summary>
        public static string FADM0104_ZU_TRADE2()
        {
            // #TMP gets one row from the source trade {0}: its old numbers, the count of trades
            // coded {1} and, when that count is 0, a kind from the same ranges as the trade batch.
            // When {1} exists, only its master fields change, each only when {11} = '1' and its
            // own 'V' flag in {13}, {14} or {15} is set; {16} picks NO_SOCIAL for '1' and NO_BIZ
            // for '0'. NO_BIZ and NO_BIZ_OLD come from one column, so the equality test turns on
            // NO_SOCIAL and TY_BIZ. If {0} has no row, #TMP is empty and the CNT tests match
            // nothing. Dates run from {7} to {8}.
            return @"
BEGIN
    SELECT TY_TR1 AS TY_TR,
    NO_BIZ,
    NO_BIZ AS NO_BIZ_OLD,
    CASE WHEN {15} ='V' THEN {9} ELSE NO_SOCIAL END NO_SOCIAL,
    NO_SOCIAL AS NO_SOCIAL_OLD,
    {16} AS TY_BIZ,
    TY_BIZ AS TY_BIZ_OLD,
    '' AS CD_TRSU,
    '' AS NM_TRADEP,
    '' AS NM_TRADE,
    (SELECT COUNT(*) FROM FTB_TRADE WHERE CD_TRADE = {1}) AS CNT,
    0 AS TY_TR1
    INTO #TMP
    FROM FTB_TRADE WHERE CD_TRADE = {0};

    UPDATE #TMP SET
    TY_TR1 = CASE WHEN CNT = 0 THEN CASE WHEN CAST({1} AS INT) <= 97999 THEN 1
    WHEN CAST({1} AS INT) >= 98000 AND CAST({1} AS INT) <= 99599 THEN 2
    ELSE 3 END
    ELSE 0 END;


    UPDATE FTB_TRADE SET
    NM_TRADE    = CASE WHEN {11} = '1' AND {13} = 'V' THEN {2} ELSE NM_TRADE END,
    NM_TRADEP   = CASE WHEN {11} = '1' AND {13} = 'V' THEN {2} ELSE NM_TRADEP END,
    NM_KRNAME   = CASE WHEN {11} = '1' AND {14} = 'V' THEN {10} ELSE NM_KRNAME END,
    NO_SOCIAL   = CASE WHEN {11} = '1' AND {15} = 'V' AND {16} = '1' THEN {9} ELSE NO_SOCIAL END,
    NO_BIZ      = CASE WHEN {11} = '1' AND {15} = 'V' AND {16} = '0' THEN {9} ELSE NO_BIZ END,
    TY_BIZ      = CASE WHEN {11} = '1' AND {15} = 'V' THEN {16} ELSE TY_BIZ END
    WHERE CD_TRADE  = {1} AND (SELECT CNT FROM #TMP) > 0;

    -- 바꾸려는 코드가 다른 거래처 코드의 수금 거래처로 등록된 코드인경우 , 수금 거래처 코드를 변경하려는 코드로 우선 변경하여 준다.
    UPDATE FTB_TRADE SET
    CD_TRSU={1}
    WHERE (SELECT CNT FROM #TMP) = 0 AND (SELECT COALESCE(COUNT(CD_TRSU), 0) FROM FTB_TRADE WHERE CD_TRSU = {0}) > 0
    AND CD_TRSU={0};

    UPDATE #TMP SET
    CD_TRSU = (SELECT CD_TRSU FROM FTB_TRADE WHERE CD_TRADE = {0}),
    NM_TRADEP = (SELECT NM_TRADEP FROM FTB_TRADE WHERE CD_TRADE = {0}),
    NM_TRADE = (SELECT NM_TRADE FROM FTB_TRADE WHERE CD_TRADE = {0});

    -- 변경하려는 거래처코드가 존재 하지 않으면 거래처등록
    UPDATE FTB_TRADE SET
    CD_TRADE    = {1},
    NM_TRADE    = CASE WHEN {11} = '1' AND {13} = 'V' THEN {2} ELSE NM_TRADE END,
    TY_TR1      = (SELECT TY_TR1 FROM #TMP),

    NM_TRADEP   = CASE WHEN EXISTS (SELECT 1 FROM #TMP WHERE COALESCE(NM_TRADEP, '') = '' OR NM_TRADEP = NM_TRADE) THEN
    CASE WHEN {11} = '1' AND {13} = 'V' THEN {2}
    ELSE NM_TRADEP END
    ELSE NM_TRADEP END,
    NM_KRNAME   = CASE WHEN {11} = '1' AND {14} = 'V' THEN {10} ELSE NM_KRNAME END,
    NO_SOCIAL   = CASE WHEN {11} = '1' AND {15} = 'V' AND {16} = '1' THEN {9} ELSE NO_SOCIAL END,
    NO_BIZ      = CASE WHEN {11} = '1' AND {15} = 'V' AND {16} = '0' THEN {9} ELSE NO_BIZ END,
    TY_BIZ      = CASE WHEN {11} = '1' AND {15} = 'V' THEN {16} ELSE TY_BIZ END
    WHERE (SELECT CNT FROM #TMP) = 0 AND CD_TRADE  = {0};

    ------------------------------------------------------------------------
    -- 거래처별초기이월
    UPDATE FTA_BSFTYPE SET CD_REFER = {1} WHERE {4} = 1 AND CD_REFER = {0} AND TY_CODE = 1;

    -- 거래처별초기이월 받을어음
    UPDATE FTA_FTBILLR SET CD_TRADE = {1} WHERE {4} = 1 AND CD_TRADE = {0};

    -- 거래처별초기이월 지급어음
    UPDATE FTA_FTBILLP SET CD_TRADE = {1} WHERE {4} = 1 AND CD_TRADE = {0};

    -- 거래처별초기이월 차입금
    UPDATE FTA_FTLOAN SET CD_TRADE = {1} WHERE {4} = 1 AND CD_TRADE = {0};

    -- 부서사원별초기이월
    UPDATE FTA_DEPTRADE SET CD_TRADE = {1} WHERE {4} = 1 AND CD_TRADE = {0};

    -- 현장별초기이월
    UPDATE FTA_FFTRADE SET CD_TRADE = {1} WHERE {4} = 1 AND CD_TRADE = {0};

    -- 거래처자동납부
    UPDATE FTB_TRADEA SET CD_TRADE2 = {1} WHERE CD_TRADE = {0};

    -- 외주처등록
    UPDATE FTB_OUTRMA SET CD_TRADE = {1} WHERE CD_TRADE = {0};

    -- 받을어음등록
    UPDATE FTA_RCVBILL SET CD_TRADE = {1} WHERE CD_TRADE = {0};

    UPDATE FTA_RCVBILL SET CD_BAL = {1} WHERE CD_BAL = {0};

    -- 받을어음이력
    UPDATE FTA_RCVBILL2 SET CD_TRADE = {1} WHERE CD_TRADE = {0};

    -- 지급어음등록
    UPDATE FTA_PRDBILL SET CD_SUTRD = {1} WHERE CD_SUTRD = {0};

    -- 지급어음이력
    UPDATE FTA_PRDBILL2 SET CD_TRADE = {1} WHERE CD_TRADE = {0};

    -- 미불관리헤드
    UPDATE FTA_UNPAYRVF SET CD_TRADE = {1} WHERE CD_TRADE = {0};

    UPDATE FTA_UNPAYRVF SET CD_CTRADE = {1} WHERE (SELECT TY_TR FROM #TMP) = 3 AND CD_CTRADE = {0};

    -- 미불관리이력
    UPDATE FTA_UNPAYRVS SET CD_TRADE = {1} WHERE CD_TRADE = {0};

    -- 차입금
    UPDATE FTA_LOANMN SET CD_TRADE = {1} WHERE CD_TRADE = {0};

    -- 합계표추가전표
    UPDATE FTA_BILLADD SET CD_TRADE = {1} WHERE {5} <> 0 AND CD_TRADE = {0};

    -- 자금계획입력-정기자금
    UPDATE FTA_FIXFPLAN SET CD_TRADE = {1} WHERE CD_TRADE = {0};

    -- 자금계획입력-사용자입력자금계획
    UPDATE FTA_UFPLAN SET CD_TRADE = {1} WHERE CD_TRADE = {0};

    UPDATE FTA_TRDDMPRT SET CD_TRADE='0' || {1} WHERE {6} <> 0 AND CD_TRADE='0' || {0};

    UPDATE FTB_TRADE SET
    CD_TRSU = {1}
    WHERE CD_TRSU = {1};

    UPDATE FTB_TRADE SET
    CD_TRSAC = {1}
    WHERE CD_TRSAC = {0} AND TY_TR1 = 2;

    UPDATE FTA_TRADEMAIL SET
    CD_TRADE = {1}
    WHERE CD_TRADE = {0};

    -------------------------

    UPDATE FTA_TAXBILLRCV SET
    CD_TRADE =
    (
    CASE WHEN YN_SEND = 1 THEN
    CASE WHEN SQ_ACTTAX1 = (SELECT COALESCE(MIN(SQ_ACTTAX1), 0) FROM FTA_ACTTAX1 ACTTAX1
    WHERE ACTTAX1.SQ_ACTTAX1 = FTA_TAXBILLRCV.SQ_ACTTAX1) THEN
    {1}
    ELSE CD_TRADE END
    ELSE {1} END
    )
    WHERE EXISTS(SELECT 1 FROM #TMP WHERE COALESCE(NO_BIZ_OLD,'') = COALESCE(NO_BIZ,'')
    AND COALESCE(NO_SOCIAL_OLD,'') = COALESCE(NO_SOCIAL,'')
    AND COALESCE(TY_BIZ_OLD,'') = COALESCE(TY_BIZ,''))
    AND CD_TRADE = {0}
    AND DA_ISSUE BETWEEN {7} AND {8};

    UPDATE FTA_TAXBILLUP SET
    CD_TRADE = {1},
    NM_TRADE = CASE WHEN {13} = 'V' THEN {2} ELSE NM_TRADE END
    WHERE EXISTS(SELECT 1 FROM #TMP WHERE COALESCE(NO_BIZ_OLD,'') = COALESCE(NO_BIZ,'')
    AND COALESCE(NO_SOCIAL_OLD,'') = COALESCE(NO_SOCIAL,'')
    AND COALESCE(TY_BIZ_OLD,'') = COALESCE(TY_BIZ,''))
    AND CD_TRADE = {0}
    AND (SELECT MIN(DA_DATE) FROM FTA_ACTTAX1 ACTTAX1
    WHERE ACTTAX1.SQ_ACTTAX1 = FTA_TAXBILLUP.SQ_ACTTAX1) BETWEEN {7} AND {8};

    -- 전표입력 하단
    UPDATE FTA_ACTTAX2 SET
    CD_TRADE = {1},
    NM_TRADE = CASE WHEN {13} = 'V' THEN {2} ELSE NM_TRADE END,
    CD_TRSU = {1}
    WHERE EXISTS(SELECT 1 FROM #TMP WHERE COALESCE(NO_BIZ_OLD,'') = COALESCE(NO_BIZ,'')
    AND COALESCE(NO_SOCIAL_OLD,'') = COALESCE(NO_SOCIAL,'')
    AND COALESCE(TY_BIZ_OLD,'') = COALESCE(TY_BIZ,''))
    AND {12} <> '0'
    AND CD_TRADE = {0}
    AND DA_DATE BETWEEN {7} AND {8}
    AND SQ_ACTTAX1 = ( SELECT COALESCE(MIN(SQ_ACTTAX1), 0) FROM FTA_ACTTAX1 ACTTAX1
    WHERE ACTTAX1.SQ_ACTTAX1 = FTA_ACTTAX2.SQ_ACTTAX1 );

    -- 전표입력 하단
    UPDATE FTA_ACTTAX2 SET
    CD_TRADE = {1},
    NM_TRADE = CASE WHEN {13} = 'V' THEN {2} ELSE NM_TRADE END,
    CD_TRSU = {1}
    WHERE NOT EXISTS(SELECT 1 FROM #TMP WHERE COALESCE(NO_BIZ_OLD,'') = COALESCE(NO_BIZ,'')
    AND COALESCE(NO_SOCIAL_OLD,'') = COALESCE(NO_SOCIAL,'')
    AND COALESCE(TY_BIZ_OLD,'') = COALESCE(TY_BIZ,''))
    AND {12} = '0'
    AND CD_TRADE = {0}
    AND DA_DATE BETWEEN {7} AND {8}
    AND SQ_ACTTAX1 = (SELECT COALESCE(MIN(SQ_ACTTAX1), 0)
    FROM   FTA_ACTTAX1 ACTTAX1
    WHERE  ACTTAX1.SQ_ACTTAX1 = FTA_ACTTAX2.SQ_ACTTAX1
    AND (ACTTAX1.CD_ELCKIND NOT IN ('2','3','4','5','6','9','11','12','13','14')
    OR ACTTAX1.CD_ELCKIND IS NULL));

    -- 전자발행분포함 구분 0: 미포함 1:포함
    UPDATE FTA_ACTTAX1 SET
    CD_TRADE = {1},
    NM_TRADE = CASE WHEN {13} = 'V' THEN {2} ELSE NM_TRADE END,
    NO_BISOCIAL = CASE WHEN {15} = 'V' THEN {9} ELSE NO_BISOCIAL END,
    TY_BIZ = (SELECT TY_BIZ FROM #TMP),
    CD_CTRADE = (CASE WHEN (SELECT TY_TR FROM #TMP) = 3 THEN {1} ELSE CD_CTRADE END),
    CD_TRSU = {1}
    WHERE CD_TRADE = {0}
    AND (CASE WHEN {12} = '0' THEN '100'
    ELSE COALESCE(CD_ELCKIND, '') END) NOT IN ('', '2','3','4','5','6','9','11','12','13','14')
    AND DA_DATE BETWEEN {7} AND {8};

    -------------------------

    -- 일반전표 수정
    UPDATE FTA_ACTTAX2 SET
    CD_TRADE = {1},
    NM_TRADE = CASE WHEN {13} = 'V' THEN {2} ELSE NM_TRADE END,
    CD_TRSU = {1}
    WHERE CD_TRADE = {0}
    AND DA_DATE BETWEEN {7} AND {8}
    AND NO_ACCT < 50000;
    ------------------------------------------------------------------------------------------------------------------
    -- 물류 마스터 테이블
    UPDATE FTH_SHIPLACE SET
    CD_TRADE = {1}
    WHERE (SELECT COUNT(*) FROM FTH_SHIPLACE WHERE CD_TRADE = {1}) = 0 AND CD_TRADE = {0};

    UPDATE FTH_GDSUTRADE SET
    CD_TRADE = {1}
    WHERE (SELECT COUNT(*) FROM FTH_GDSUTRADE WHERE CD_TRADE = {1}) = 0 AND CD_TRADE = {0};

    UPDATE FTH_TRDGDSUTCS SET
    CD_TRADE = {1}
    WHERE (SELECT COUNT(*) FROM FTH_TRDGDSUTCS WHERE CD_TRADE = {1}) = 0 AND CD_TRADE = {0};

    UPDATE FTH_TRDGDSUTMA SET
    CD_TRADE = {1}
    WHERE (SELECT COUNT(*) FROM FTH_TRDGDSUTMA WHERE CD_TRADE = {1}) = 0 AND CD_TRADE = {0};

    UPDATE FTH_TRDLVMAIN SET
    CD_TRADE = {1}
    WHERE (SELECT COUNT(*) FROM FTH_TRDLVMAIN WHERE CD_TRADE = {1}) = 0 AND CD_TRADE = {0};

    UPDATE FTH_ITRNTRADE SET
    CD_TRADE = {1}
    WHERE (SELECT COUNT(*) FROM FTH_ITRNTRADE WHERE CD_TRADE = {1}) = 0 AND CD_TRADE = {0};

    UPDATE FTH_ITRNLNDEB SET
    CD_TRADE = {1}
    WHERE (SELECT COUNT(*) FROM FTH_ITRNLNDEB WHERE CD_TRADE = {1}) = 0 AND CD_TRADE = {0};


    SELECT NO_DOC, TY_DOC
    INTO #TMP_L
    FROM FTH_MAINDOC
    WHERE DT_YMD BETWEEN {7} AND {8};


    -- 세금계산서 거래처코드 변경
    UPDATE FTH_ACCTAX SET
    CD_TRADE = {1}
    WHERE CD_TRADE = {0} AND EXISTS (SELECT 1 FROM #TMP_L AS B WHERE B.NO_DOC = FTH_ACCTAX.NO_DOC AND B.TY_DOC = 21);

    -- 물류수금지급 거래처코드 변경
    UPDATE FTH_COLMNPAY SET
    CD_TRADE = {1}
    WHERE CD_TRADE = {0} AND EXISTS (SELECT 1 FROM #TMP_L AS B WHERE B.NO_DOC = FTH_COLMNPAY.NO_DOC AND B.TY_DOC IN(16, 17));

    -- 물류수금지급내역 거래처코드 변경
    UPDATE FTH_COLMNPAYSP SET
    CD_TRADE = {1}
    WHERE CD_TRADE = {0} AND EXISTS (SELECT 1 FROM #TMP_L AS B WHERE B.NO_DOC = FTH_COLMNPAYSP.NO_DOC AND B.TY_DOC IN(16, 17));

    -- 배송정보 거래처코드 변경
    UPDATE FTH_DLVINFO SET
    CD_TRADE = {1}
    WHERE CD_TRADE = {0} AND EXISTS (SELECT 1 FROM #TMP_L AS B WHERE B.NO_DOC = FTH_DLVINFO.NO_DOC AND B.TY_DOC = 15);

    -- 견적서 거래처코드 변경
    UPDATE FTH_ESTIMATE SET
    CD_TRADE = {1}
    WHERE CD_TRADE = {0} AND EXISTS (SELECT 1 FROM #TMP_L AS B WHERE B.NO_DOC = FTH_ESTIMATE.NO_DOC AND B.TY_DOC = 1);

    -- 물류비용 거래처코드 변경
    UPDATE FTH_EXPENSES SET
    CD_TRADE = {1}
    WHERE CD_TRADE = {0} AND EXISTS (SELECT 1 FROM #TMP_L AS B WHERE B.NO_DOC = FTH_EXPENSES.NO_DOC AND B.TY_DOC = 20);

    -- 입출조정문서 거래처코드 변경
    UPDATE FTH_IOSTHAJDOC SET
    CD_TRADE = {1}
    WHERE CD_TRADE = {0} AND EXISTS (SELECT 1 FROM #TMP_L AS B WHERE B.NO_DOC = FTH_IOSTHAJDOC.NO_DOC AND B.TY_DOC IN(22, 23));

    -- 입출고수금내역 거래처코드 변경 2090513 수정 : START
    -- 입출고 수금내역 : 입출고
    UPDATE FTH_IOSTHCOLMN SET
    CD_TRADE = {1}
    WHERE CD_TRADE = (
    SELECT CD_TRADE FROM FTH_IOSTHCOLMN AS A
    INNER JOIN (
    SELECT NO_DOC FROM FTH_MAINDOC
    WHERE TY_DOC IN (10, 11)
    ) AS B ON A.NO_DOC = B.NO_DOC
    WHERE A.TY_USEAREA IN (1,2) AND A.CD_TRADE = {0}
    );

    -- 입출고 수금내역 : 세금계산서처리
    UPDATE FTH_IOSTHCOLMN SET
    CD_TRADE = {1}
    WHERE CD_TRADE = (
    SELECT CD_TRADE FROM FTH_IOSTHCOLMN AS A
    INNER JOIN (
    SELECT NO_DOC FROM FTH_ACCTAX
    ) AS B ON A.NO_DOC = B.NO_DOC
    WHERE A.TY_USEAREA IN (6) AND A.CD_TRADE = {0}
    );

    -- 입출고수금내역 거래처코드 변경 2090513 수정 : END
    UPDATE FTH_ITRNTRDGDS SET
    CD_TRADE = {1}
    WHERE CD_TRADE = {0};

    -- 출고지시서물품 거래처코드 변경 : 수정 20090507
    UPDATE FTH_OSTHDIRGDS SET
    CD_TRADE = {1}
    WHERE CD_TRADE = (
    SELECT CD_TRADE FROM FTH_OSTHDIRGDS AS A
    INNER JOIN (
    SELECT NO_SEQ FROM  FTH_MAINDOCGDS
    WHERE DT_MAINYMD BETWEEN {7} AND {8} AND TY_DOC = 5
    ) AS B ON A.NO_SEQ = B.NO_SEQ
    WHERE A.CD_TRADE = {0}
    );

    -- 창고별_수불부내용 거래처코드 변경
    UPDATE FTH_STHIOFIN SET
    CD_TRADE = {1}
    WHERE DT_YMD BETWEEN {7} AND {8} AND CD_TRADE = {0};

    -- 출고지시서 거래처코드 변경
    UPDATE FTH_OSTHDIRDOC SET
    CD_TRADE = {1}
    WHERE CD_TRADE = {0} AND EXISTS (SELECT 1 FROM #TMP_L AS B WHERE B.NO_DOC = FTH_OSTHDIRDOC.NO_DOC AND B.TY_DOC = 5);

    -- 자재출고 거래처코드 변경
    UPDATE FTH_OSTHRSC SET
    CD_TRADE = {1}
    WHERE CD_TRADE = {0} AND EXISTS (SELECT 1 FROM #TMP_L AS B WHERE B.NO_DOC = FTH_OSTHRSC.NO_DOC AND B.TY_DOC = 18);

    -- 발주서 거래처코드 변경
    UPDATE FTH_PLCORDOC SET
    CD_TRADE = {1}
    WHERE CD_TRADE = {0} AND EXISTS (SELECT 1 FROM #TMP_L AS B WHERE B.NO_DOC = FTH_PLCORDOC.NO_DOC AND B.TY_DOC = 3);

    -- 생산지시서 거래처코드 변경
    UPDATE FTH_PRDIRDOC SET
    CD_TRADE = {1}
    WHERE CD_TRADE = {0} AND EXISTS (SELECT 1 FROM #TMP_L AS B WHERE B.NO_DOC = FTH_PRDIRDOC.NO_DOC AND B.TY_DOC = 4);

    -- 생산입고 거래처코드 변경
    UPDATE FTH_PRDISTH SET
    CD_TRADE = {1}
    WHERE CD_TRADE = {0} AND EXISTS (SELECT 1 FROM #TMP_L AS B WHERE B.NO_DOC = FTH_PRDISTH.NO_DOC AND B.TY_DOC = 19);

    -- 일반_수불부내용 거래처코드 변경
    UPDATE FTH_PUBIOFIN SET
    CD_TRADE = {1}
    WHERE DT_YMD BETWEEN {7} AND {8} AND CD_TRADE = {0};

    -- 수주서 거래처코드 변경
    UPDATE FTH_RECEIVEDOC SET
    CD_TRADE = {1}
    WHERE CD_TRADE = {0} AND EXISTS (SELECT 1 FROM #TMP_L AS B WHERE B.NO_DOC = FTH_RECEIVEDOC.NO_DOC AND B.TY_DOC = 2);

    UPDATE FTH_TMOSTHARR SET
    CD_TRADE = {1}
    WHERE CD_TRADE = {0} AND EXISTS (SELECT 1 FROM #TMP_L AS B WHERE B.NO_DOC = FTH_TMOSTHARR.NO_DOC AND B.TY_DOC IN(6, 7));

    -- 임시마감_수불부내용 거래처코드 변경
    UPDATE FTH_TMPIOFIN SET
    CD_TRADE = {1}
    WHERE DT_YMD BETWEEN {7} AND {8} AND CD_TRADE = {0};

    -- 일반입출고 거래처코드 변경
    UPDATE FTH_IOSTHNOR SET
    CD_TRADE = {1}
    WHERE CD_TRADE = {0} AND EXISTS (SELECT 1 FROM #TMP_L AS B WHERE B.NO_DOC = FTH_IOSTHNOR.NO_DOC AND B.TY_DOC IN(10, 11));

    -- 프로젝트별_수불부내용 거래처코드 변경
    UPDATE FTH_PJTIOFIN SET
    CD_TRADE = {1}
    WHERE DT_YMD BETWEEN {7} AND {8} AND CD_TRADE = {0};

    -- 외주입출고 거래처코드 변경
    UPDATE FTH_OUTSIOSTH SET
    CD_TRADE = {1}
    WHERE CD_TRADE = {0} AND EXISTS (SELECT 1 FROM #TMP_L AS B WHERE B.NO_DOC = FTH_OUTSIOSTH.NO_DOC AND B.TY_DOC IN(8,9));

    UPDATE FTH_EXPENSES SET
    CD_TRADE = {1}
    WHERE CD_TRADE = {0} AND EXISTS (SELECT 1 FROM #TMP_L AS B WHERE B.NO_DOC = FTH_EXPENSES.NO_DOC AND B.TY_DOC = 20);
END";
        }

        /// <summary>중상/중하 거래처 변환 (값은 string.Format 으로 먼저 들어간다)</summary>
        public static string FADM0104_ZU_TRADE_JUNGSANG_JUNGHA()
        {
            // Unlike the other templates, the format items here sit inside quotes, so the caller
            // passes bare text and string.Format places it between them. Each table changes only
            // while SYS.SYSTABLE lists it, and only rows with TY_TRADE 10, 11, 210 or 211 and the
            // old code move. The period test takes the first six characters of DA_SBOOK and looks
            // for them, wrapped in commas, in ',' plus {3}, so {3} is a list of six-character
            // values each followed by a comma. {2} becomes NM_TRADE of every moved row.
            return @"
BEGIN
    UPDATE SBO_JUNGSANG SET
    CD_TRADE = '{1}',
    NM_TRADE = '{2}'
    WHERE (SELECT COUNT(*) FROM SYS.SYSTABLE WHERE TABLE_NAME = 'SBO_JUNGSANG') > 0
    AND TY_TRADE IN (10, 11, 210, 211)
    AND LOCATE(',' || '{3}', ',' || SUBSTRING(DA_SBOOK,1,6) || ',') > 0
    AND CD_TRADE = '{0}';

    UPDATE SBO_JUNGHA SET
    CD_TRADE = '{1}',
    NM_TRADE = '{2}'
    WHERE (SELECT COUNT(*) FROM SYS.SYSTABLE WHERE TABLE_NAME = 'SBO_JUNGHA') > 0
    AND TY_TRADE IN (10, 11, 210, 211)
    AND LOCATE(',' || '{3}', ',' || SUBSTRING(DA_SBOOK,1,6) || ',') > 0
    AND CD_TRADE = '{0}';
END";
        }

        /// <summary>사업자번호체크: 두 거래처의 주민번호.</summary>
        public static string FADM0104_MR_SEC_TRADE()
        {
            // UNION drops duplicate rows, so when {0} and {1} name the same trade the result has
            // one row, and a code with no FTB_TRADE row adds none. NO_SOCIAL comes back as stored;
            // Security._DecoderSOCIAL can turn marker-prefixed values in such a result column back
            // into plain numbers.
            return @"
SELECT CD_TRADE, NO_SOCIAL FROM FTB_TRADE WHERE CD_TRADE = {0}
UNION
SELECT CD_TRADE, NO_SOCIAL FROM FTB_TRADE WHERE CD_TRADE = {1}
";
        }

        /// <summary>사업자번호변경: 거래처의 주민번호.</summary>
        public static string FADM0104_ZU_SEC_TRADE()
        {
            // Writes {1} into NO_SOCIAL of the trade coded {0} exactly as given; no encoding
            // happens in this statement, so the stored value carries the marker form only if {1}
            // already does, as Security._EncoderSOCIAL produces it.
            return @"
UPDATE FTB_TRADE SET NO_SOCIAL = {1} WHERE CD_TRADE = {0}
";
        }

        /// <summary>코드 조회: not used, as its SQLite twin.</summary>
        public static string FADM0104_MR_CODE()
        {
            // Returns text with no format items, so string.Format gives it back unchanged, and it
            // holds no SQL statement.
            return "NO USE";
        }

        /// <summary>일자/월별 변환 이전 방식: not used, as its SQLite twin.</summary>
        public static string FADM0104_ZU_ACTTAX_COMMON_Prev()
        {
            // Returns the same plain text as the other unused templates; nothing in it can be
            // filled or run as a batch.
            return "NO USE";
        }

        /// <summary>거래처변경 이전 방식: not used, as its SQLite twin.</summary>
        public static string FADM0104_ZU_TRADE_Old()
        {
            // Returns plain text with no format items, so formatting it leaves it as it is and it
            // carries no statement.
            return "NO USE";
        }
    }
}
