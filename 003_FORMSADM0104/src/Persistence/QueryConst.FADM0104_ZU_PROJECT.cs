/*
 * Builds a T-SQL batch that renames one project code across accounting, budget, asset, logistics
 * and cost tables inside one transaction. The single method returns the script as a fixed string,
 * and positional placeholders are its only inputs. The batch first renames the project master and
 * mapping rows. It then renames voucher and document rows from one month, then the optional budget
 * and fixed-asset rows, and last the closing and cost-status rows for any month. A nonzero @@ERROR
 * after a checked statement rolls the whole batch back and returns; COMMIT runs only after the
 * final check passes.
 */
namespace FORM.SADM0104.Persistence
{
    /// <summary>
    /// # (UI)프로젝트코드변경 화면에 대한 Data Persistence 처리 도우미
    /// <para>화면 설명 : 전표/물품에 적용된 프로젝트 코드와 명칭을 일괄 변경합니다.</para>
    /// </summary>
    internal partial class QueryConst
    {
		public static string FADM0104_ZU_PROJECT()
		{
			// Each placeholder's replacement lands verbatim after SET, so it must be a complete
			// T-SQL expression such as a quoted literal. @MONTH is nchar(2) and is compared with
			// characters 5 and 6 of DA_DATE, DT_YMD, DT_MAINYMD or DT_PROCESS, in any year: '03'
			// matches, but '3' pads to '3 ' and selects nothing. When @BANBOK = 0, the master and
			// mapping renames run, and each is skipped if that table already holds the new code. A
			// nonzero @BUDGET or @AST adds the budget or fixed-asset tables. Document rows change
			// only when their header's TY_DOC is in that table's listed set.
			return @"
DECLARE
    @CD_PJT nchar(6),
    @CD_PJT_AFTER nchar(6),
    @NM_PJT_AFTER nchar(50),
    @MONTH nchar(2),
    @EARLY integer,
    @BUDGET integer,
    @AST integer,
    @BANBOK integer

    SET @CD_PJT = {0}
    SET @CD_PJT_AFTER = {1}
    SET @NM_PJT_AFTER = {2}
    SET @MONTH = {3}
    SET @EARLY = {4}
    SET @BUDGET = {5}
    SET @AST = {6}
    SET @BANBOK = {7}

SELECT @CD_PJT, @CD_PJT_AFTER, @NM_PJT_AFTER, @MONTH, @EARLY, @BUDGET, @AST, @BANBOK
INTO @CD_PJT, @CD_PJT_AFTER, @NM_PJT_AFTER, @MONTH, @EARLY, @BUDGET, @AST, @BANBOK


BEGIN

BEGIN TRANSACTION

	DECLARE @CNT INT

	IF(@BANBOK = 0)
		BEGIN
			SELECT @CNT = COUNT(*) FROM FTB_PJT WHERE CD_PROJECT = @CD_PJT_AFTER
			
			IF(@CNT = 0)
				BEGIN
					UPDATE FTB_PJT SET CD_PROJECT = @CD_PJT_AFTER, NM_PROJECT = @NM_PJT_AFTER WHERE CD_PROJECT = @CD_PJT
				END

			SELECT @CNT = COUNT(*) FROM FTH_ITRNGDSPJT     WHERE CD_PROJECT = @CD_PJT_AFTER
			IF(@CNT = 0)
				BEGIN
					UPDATE FTH_ITRNGDSPJT SET CD_PROJECT = @CD_PJT_AFTER WHERE CD_PROJECT = @CD_PJT
				END      

			SELECT @CNT = COUNT(*) FROM FTH_ITRNLNDEB     WHERE CD_PROJECT = @CD_PJT_AFTER
			IF(@CNT = 0)
				BEGIN
				UPDATE FTH_ITRNLNDEB SET CD_PROJECT = @CD_PJT_AFTER WHERE CD_PROJECT = @CD_PJT
			END
		END

    IF @@ERROR <> 0 
    BEGIN
		ROLLBACK TRAN
		RETURN
	END

UPDATE FTA_BSFTYPE SET CD_REFER = @CD_PJT_AFTER WHERE CD_REFER = @CD_PJT

    IF @@ERROR <> 0 
    BEGIN
		ROLLBACK TRAN
		RETURN
	END

UPDATE FTA_PNLFORW SET CD_PJT = @CD_PJT_AFTER WHERE CD_PJT = @CD_PJT

    IF @@ERROR <> 0 
    BEGIN
		ROLLBACK TRAN
		RETURN
	END


   //전표 상단
   UPDATE FTA_ACTTAX1 SET
   CD_PJT = @CD_PJT_AFTER WHERE CD_PJT = @CD_PJT AND SUBSTRING(DA_DATE,5,2) = @MONTH

    IF @@ERROR <> 0 
    BEGIN
		ROLLBACK TRAN
		RETURN
	END

   //전표 하단
   UPDATE FTA_ACTTAX2 SET
   CD_PJT = @CD_PJT_AFTER WHERE CD_PJT = @CD_PJT AND SUBSTRING(DA_DATE,5,2) = @MONTH

    IF @@ERROR <> 0 
    BEGIN
		ROLLBACK TRAN
		RETURN
	END

   //옵션 선택시


   IF(@BUDGET <> 0)
    BEGIN
      UPDATE FTA_BUDGET SET
      CD_PJT = @CD_PJT_AFTER WHERE CD_PJT = @CD_PJT

    IF @@ERROR <> 0 
    BEGIN
		ROLLBACK TRAN
		RETURN
	END

      UPDATE FTA_NEXTBUDG SET
      CD_PJT = @CD_PJT_AFTER WHERE CD_PJT = @CD_PJT

    IF @@ERROR <> 0 
    BEGIN
		ROLLBACK TRAN
		RETURN
	END

    END
    IF(@AST <> 0)
    BEGIN
      UPDATE FTA_FIXAST SET
      CD_PJT = @CD_PJT_AFTER WHERE CD_PJT = @CD_PJT

    IF @@ERROR <> 0 
    BEGIN
		ROLLBACK TRAN
		RETURN
	END

    END    
    ////물류 추가
    UPDATE FTH_ITRNTRDGDS   SET
      CD_PROJECT = @CD_PJT_AFTER WHERE CD_PROJECT = @CD_PJT

    IF @@ERROR <> 0 
    BEGIN
		ROLLBACK TRAN
		RETURN
	END

    UPDATE FTH_ITRNHLFGDS   SET
      CD_PROJECT = @CD_PJT_AFTER WHERE CD_PROJECT = @CD_PJT


    IF @@ERROR <> 0 
    BEGIN
		ROLLBACK TRAN
		RETURN
	END

-- 견적서물품


UPDATE
   FTH_ESTGOODS
SET
    CD_PROJECT = @CD_PJT_AFTER
FROM 
    FTH_ESTGOODS AS A
    INNER JOIN (
		    SELECT
			NO_SEQ
		    FROM        
			FTH_MAINDOCGDS
		    WHERE
			SUBSTRING(DT_MAINYMD,5,2) = @MONTH
			AND TY_DOC IN(1)
		) AS B
    ON

	A.NO_SEQ = B.NO_SEQ
WHERE
    A.CD_PROJECT = @CD_PJT

    IF @@ERROR <> 0 
    BEGIN
		ROLLBACK TRAN
		RETURN
	END


-- 수주서물품


UPDATE
   FTH_RECEIVEGDS
SET
    CD_PROJECT = @CD_PJT_AFTER
FROM 
    FTH_RECEIVEGDS AS A
    INNER JOIN (
                    SELECT
                        NO_SEQ
                    FROM        
                        FTH_MAINDOCGDS
                    WHERE
                        SUBSTRING(DT_MAINYMD,5,2) = @MONTH
                        AND TY_DOC IN(2)
                ) AS B
    ON

        A.NO_SEQ = B.NO_SEQ
WHERE
    A.CD_PROJECT = @CD_PJT

    IF @@ERROR <> 0 
    BEGIN
		ROLLBACK TRAN
		RETURN
	END


-- 출고지시서물품
UPDATE
   FTH_OSTHDIRGDS
SET
    CD_PROJECT = @CD_PJT_AFTER
FROM 
    FTH_OSTHDIRGDS AS A
    INNER JOIN (
                    SELECT
                        NO_SEQ
                    FROM        
                        FTH_MAINDOCGDS
                    WHERE
                        SUBSTRING(DT_MAINYMD,5,2) = @MONTH
                        AND TY_DOC IN(5)
                ) AS B
    ON

        A.NO_SEQ = B.NO_SEQ
WHERE
    A.CD_PROJECT = @CD_PJT

    IF @@ERROR <> 0 
    BEGIN
		ROLLBACK TRAN
		RETURN
	END


-- 발주서물품


UPDATE
   FTH_PLCORDGDS
SET
    CD_PROJECT = @CD_PJT_AFTER
FROM 
    FTH_PLCORDGDS AS A
    INNER JOIN (
                    SELECT
                        NO_SEQ
                    FROM        
                        FTH_MAINDOCGDS
                    WHERE
                        SUBSTRING(DT_MAINYMD,5,2) = @MONTH
                        AND TY_DOC IN(3)
                ) AS B
    ON

        A.NO_SEQ = B.NO_SEQ
WHERE
    A.CD_PROJECT = @CD_PJT

    IF @@ERROR <> 0 
    BEGIN
		ROLLBACK TRAN
		RETURN
	END


-- 생산지시서물품
UPDATE
   FTH_PRDIRGDS
SET
    CD_PROJECT = @CD_PJT_AFTER
FROM 
    FTH_PRDIRGDS AS A
    INNER JOIN (
                    SELECT
                        NO_SEQ
                    FROM        
                        FTH_MAINDOCGDS
                    WHERE
                        SUBSTRING(DT_MAINYMD,5,2) = @MONTH
                        AND TY_DOC IN(4)
                ) AS B
    ON

        A.NO_SEQ = B.NO_SEQ
WHERE
    A.CD_PROJECT = @CD_PJT

    IF @@ERROR <> 0 
    BEGIN
		ROLLBACK TRAN
		RETURN
	END


-- 가출고입력정리물품
UPDATE
   FTH_TMOSTHIGDS
SET
    CD_PROJECT = @CD_PJT_AFTER
FROM 
    FTH_TMOSTHIGDS AS A
    INNER JOIN (
                    SELECT
                        NO_SEQ
                    FROM        
                        FTH_MAINDOCGDS
                    WHERE
                        SUBSTRING(DT_MAINYMD,5,2) = @MONTH
                        AND TY_DOC IN(6, 7)
                ) AS B
    ON

        A.NO_SEQ = B.NO_SEQ
WHERE
    A.CD_PROJECT = @CD_PJT

    IF @@ERROR <> 0 
    BEGIN
		ROLLBACK TRAN
		RETURN
	END


-- 입출고물품


UPDATE
   FTH_IOSTHGDS
SET
    CD_PROJECT = @CD_PJT_AFTER
FROM 
    FTH_IOSTHGDS AS A
    INNER JOIN (
                    SELECT
                        NO_SEQ
                    FROM        
                        FTH_MAINDOCGDS
                    WHERE
                        SUBSTRING(DT_MAINYMD,5,2) = @MONTH
                        AND TY_DOC IN(10, 11)
                ) AS B
    ON

        A.NO_SEQ = B.NO_SEQ
WHERE
    A.CD_PROJECT = @CD_PJT

    IF @@ERROR <> 0 
    BEGIN
		ROLLBACK TRAN
		RETURN
	END


-- 입출고 수금내역 : 세금계산서처리


UPDATE
    FTH_IOSTHCOLMN
SET
    CD_PROJECT = @CD_PJT_AFTER
FROM 
    FTH_IOSTHCOLMN AS A
    INNER JOIN (
                    SELECT
                        NO_DOC
                    FROM 
                        FTH_ACCTAX
                    WHERE
                        SUBSTRING(DT_PROCESS,5,2) = @MONTH
                ) AS B
    ON 
        A.NO_DOC = B.NO_DOC
WHERE
    A.TY_USEAREA IN (6)
    AND A.CD_PROJECT = @CD_PJT

    IF @@ERROR <> 0 
    BEGIN
		ROLLBACK TRAN
		RETURN
	END


-- 입출고 수금내역 : 입출고


UPDATE
    FTH_IOSTHCOLMN
SET
    CD_PROJECT = @CD_PJT_AFTER
FROM 
    FTH_IOSTHCOLMN AS A
    INNER JOIN (
                    SELECT
                        NO_DOC
                    FROM 
                        FTH_MAINDOC
                    WHERE
                        SUBSTRING(DT_YMD,5,2) = @MONTH
                        AND TY_DOC IN (10, 11)
                ) AS B
    ON 
        A.NO_DOC = B.NO_DOC
WHERE
    A.TY_USEAREA IN (1,2)
    AND A.CD_PROJECT = @CD_PJT

    IF @@ERROR <> 0 
    BEGIN
		ROLLBACK TRAN
		RETURN
	END


-- 외주입출고 : 상단
UPDATE
   FTH_OUTSIOSTH
SET
    CD_PROJECT = @CD_PJT_AFTER
FROM 
    FTH_OUTSIOSTH AS A
    INNER JOIN (
                    SELECT
                        NO_DOC 
                    FROM        
                        FTH_MAINDOC
                    WHERE
                        SUBSTRING(DT_YMD,5,2) = @MONTH
                        AND TY_DOC IN(8,9)
                ) AS B
    ON

        A.NO_DOC = B.NO_DOC
WHERE
    A.CD_PROJECT = @CD_PJT

    IF @@ERROR <> 0 
    BEGIN
		ROLLBACK TRAN
		RETURN
	END


-- 입출조정 : 상단
UPDATE
   FTH_IOSTHAJDOC
SET
    CD_PROJECT = @CD_PJT_AFTER
FROM 
    FTH_IOSTHAJDOC AS A
    INNER JOIN (
                    SELECT
                        NO_DOC 
                    FROM        
                        FTH_MAINDOC
                    WHERE
                        SUBSTRING(DT_YMD,5,2) = @MONTH
                        AND TY_DOC IN(22, 23)
                ) AS B
    ON

        A.NO_DOC = B.NO_DOC
WHERE
    A.CD_PROJECT = @CD_PJT

    IF @@ERROR <> 0 
    BEGIN
		ROLLBACK TRAN
		RETURN
	END


-- 재고이동
UPDATE
   FTH_STOCKMOVE
SET
    CD_IPROJECT =  CASE WHEN CD_IPROJECT = @CD_PJT THEN @CD_PJT_AFTER ELSE CD_IPROJECT END
    ,CD_OPROJECT = CASE WHEN CD_OPROJECT = @CD_PJT THEN @CD_PJT_AFTER ELSE CD_OPROJECT END
FROM 
    FTH_STOCKMOVE AS A
    INNER JOIN (
                    SELECT
                        NO_DOC 
                    FROM        
                        FTH_MAINDOC
                    WHERE
                        SUBSTRING(DT_YMD,5,2) = @MONTH
                        AND TY_DOC IN(14)
                ) AS B
    ON

        A.NO_DOC = B.NO_DOC
WHERE
    A.CD_IPROJECT = @CD_PJT
    OR A.CD_OPROJECT = @CD_PJT

    UPDATE FTH_STOCKMOVE         SET
      CD_OPROJECT = @CD_PJT_AFTER WHERE CD_OPROJECT = @CD_PJT

    IF @@ERROR <> 0 
    BEGIN
		ROLLBACK TRAN
		RETURN
	END


-- 재고이동 : 하단(재고이동물품)
UPDATE
   FTH_STOCMOVGDS
SET
    CD_PROJECT = @CD_PJT_AFTER
FROM 
    FTH_STOCMOVGDS AS A
    INNER JOIN (
                    SELECT
                        NO_SEQ
                    FROM        
                        FTH_MAINDOCGDS
                    WHERE
                        SUBSTRING(DT_MAINYMD,5,2) = @MONTH
                        AND TY_DOC IN(14)
                ) AS B
    ON

        A.NO_SEQ = B.NO_SEQ
WHERE
    A.CD_PROJECT = @CD_PJT

    IF @@ERROR <> 0 
    BEGIN
		ROLLBACK TRAN
		RETURN
	END


-- 생산입고 : 하단(생산입고물품)
UPDATE
   FTH_PRDISTHGDS
SET
    CD_PROJECT = @CD_PJT_AFTER
FROM 
    FTH_PRDISTHGDS AS A
    INNER JOIN (
                    SELECT
                        NO_SEQ
                    FROM        
                        FTH_MAINDOCGDS
                    WHERE
                        SUBSTRING(DT_MAINYMD,5,2) = @MONTH
                        AND TY_DOC IN(19)
                ) AS B
    ON

        A.NO_SEQ = B.NO_SEQ
WHERE
    A.CD_PROJECT = @CD_PJT

    IF @@ERROR <> 0 
    BEGIN
		ROLLBACK TRAN
		RETURN
	END


-- 자재출고 : 하단(자재출고물품)
UPDATE
   FTH_OSTHRSCGDS
SET
    CD_PROJECT = @CD_PJT_AFTER
FROM 
    FTH_OSTHRSCGDS AS A
    INNER JOIN (
                    SELECT
                        NO_SEQ
                    FROM        
                        FTH_MAINDOCGDS
                    WHERE
                        SUBSTRING(DT_MAINYMD,5,2) = @MONTH
                        AND TY_DOC IN(18)
                ) AS B
    ON

        A.NO_SEQ = B.NO_SEQ
WHERE
    A.CD_PROJECT = @CD_PJT

    IF @@ERROR <> 0 
    BEGIN
		ROLLBACK TRAN
		RETURN
	END


-- 물류수금지급 : 상단
UPDATE
   FTH_COLMNPAY
SET
    CD_PROJECT = @CD_PJT_AFTER
FROM 
    FTH_COLMNPAY AS A
    INNER JOIN (
                    SELECT
                        NO_DOC 
                    FROM        
                        FTH_MAINDOC
                    WHERE
                        SUBSTRING(DT_YMD,5,2) = @MONTH
                        AND TY_DOC IN(16, 17)
                ) AS B
    ON

        A.NO_DOC = B.NO_DOC
WHERE
    A.CD_PROJECT = @CD_PJT

    IF @@ERROR <> 0 
    BEGIN
		ROLLBACK TRAN
		RETURN
	END


-- 물류비용
UPDATE
   FTH_EXPENSES
SET
    CD_PROJECT = @CD_PJT_AFTER
FROM 
    FTH_EXPENSES AS A
    INNER JOIN (
                    SELECT
                        NO_DOC 
                    FROM        
                        FTH_MAINDOC
                    WHERE
                        SUBSTRING(DT_YMD,5,2) = @MONTH
                        AND TY_DOC IN(20)
                ) AS B
    ON

        A.NO_DOC = B.NO_DOC
WHERE
    A.CD_PROJECT = @CD_PJT


    IF @@ERROR <> 0 
    BEGIN
		ROLLBACK TRAN
		RETURN
	END


    UPDATE FTH_TMPFINDAT    SET
      CD_PROJECT = @CD_PJT_AFTER WHERE CD_PROJECT = @CD_PJT

    IF @@ERROR <> 0 
    BEGIN
		ROLLBACK TRAN
		RETURN
	END


    UPDATE FTH_TMPIOFIN    SET
      CD_PROJECT = @CD_PJT_AFTER WHERE CD_PROJECT = @CD_PJT

    IF @@ERROR <> 0 
    BEGIN
		ROLLBACK TRAN
		RETURN
	END


    UPDATE FTH_PJTPRIMCST    SET
      CD_PROJECT = @CD_PJT_AFTER ,NM_PROJECT = @NM_PJT_AFTER WHERE CD_PROJECT = @CD_PJT

    IF @@ERROR <> 0 
    BEGIN
		ROLLBACK TRAN
		RETURN
	END


    UPDATE FTH_PRMECSTMST         SET
      CD_BEGINPJT = @CD_PJT_AFTER WHERE CD_BEGINPJT = @CD_PJT

    IF @@ERROR <> 0 
    BEGIN
		ROLLBACK TRAN
		RETURN
	END


    UPDATE FTH_PRMECSTMST         SET
      CD_ENDPJT = @CD_PJT_AFTER WHERE CD_ENDPJT = @CD_PJT

    IF @@ERROR <> 0 
    BEGIN
		ROLLBACK TRAN
		RETURN
	END


   UPDATE FTH_TMOITREMGD         SET
      CD_PROJECT = @CD_PJT_AFTER WHERE CD_PROJECT = @CD_PJT

    IF @@ERROR <> 0 
    BEGIN
		ROLLBACK TRAN
		RETURN
	END


      /** 아래 스크립트는 수불부 또는 원가현황 선택 시 날짜와 상관없이 일괄 업데이트 하는 부분입니다.*/
	-- 물품 수불부 / 원가현황 선택 시 일괄 코드 변환을한다.[일괄 처리되어야 함]
	-- 수불부 마감 마스터


	UPDATE FTH_IOFINMASTER SET CD_PROJECT = @CD_PJT_AFTER WHERE CD_PROJECT = @CD_PJT

    IF @@ERROR <> 0 
    BEGIN
		ROLLBACK TRAN
		RETURN
	END


	-- 일반수불부 내용
	UPDATE FTH_PUBIOFIN SET CD_PROJECT = @CD_PJT_AFTER WHERE CD_PROJECT = @CD_PJT

    IF @@ERROR <> 0 
    BEGIN
		ROLLBACK TRAN
		RETURN
	END


	-- 창고별 수불부 내용
	UPDATE FTH_STHIOFIN SET CD_PROJECT = @CD_PJT_AFTER WHERE CD_PROJECT = @CD_PJT

    IF @@ERROR <> 0 
    BEGIN
		ROLLBACK TRAN
		RETURN
	END


	-- 프로젝트별 수불부 내용
	UPDATE FTH_PJTIOFIN SET CD_PROJECT = @CD_PJT_AFTER WHERE CD_PROJECT = @CD_PJT

    IF @@ERROR <> 0 
    BEGIN
		ROLLBACK TRAN
		RETURN
	END


	-- 물품별 수불부마감데이터


	UPDATE FTH_GDSFINDAT SET CD_PROJECT = @CD_PJT_AFTER WHERE CD_PROJECT = @CD_PJT

    IF @@ERROR <> 0 
    BEGIN
		ROLLBACK TRAN
		RETURN
	END


	-- 창고별 수불부마감데이터


	UPDATE FTH_STHFINDAT SET CD_PROJECT = @CD_PJT_AFTER WHERE CD_PROJECT = @CD_PJT

    IF @@ERROR <> 0 
    BEGIN
		ROLLBACK TRAN
		RETURN
	END


	-- 프로젝트별 수불부마감데이터


	UPDATE FTH_PJTFINDAT SET CD_PROJECT = @CD_PJT_AFTER WHERE CD_PROJECT = @CD_PJT

    IF @@ERROR <> 0 
    BEGIN
		ROLLBACK TRAN
		RETURN
	END


	-- 수불부임시마감데이터


	UPDATE FTH_TMPFINDAT SET CD_PROJECT = @CD_PJT_AFTER WHERE CD_PROJECT = @CD_PJT

    IF @@ERROR <> 0 
    BEGIN
		ROLLBACK TRAN
		RETURN
	END


	-- 임시마감수불부내용
	UPDATE FTH_TMPIOFIN SET CD_PROJECT = @CD_PJT_AFTER WHERE CD_PROJECT = @CD_PJT

    IF @@ERROR <> 0 
    BEGIN
		ROLLBACK TRAN
		RETURN
	END


	-- 원가현황마스터


	UPDATE FTH_PRMECSTMST SET CD_BEGINPJT = @CD_PJT_AFTER WHERE CD_BEGINPJT = @CD_PJT

    IF @@ERROR <> 0 
    BEGIN
		ROLLBACK TRAN
		RETURN
	END

	UPDATE FTH_PRMECSTMST SET CD_ENDPJT = @CD_PJT_AFTER WHERE CD_ENDPJT = @CD_PJT

    IF @@ERROR <> 0 
    BEGIN
		ROLLBACK TRAN
		RETURN
	END


	-- 프로젝트별원가현황
	UPDATE FTH_PJTPRIMCST SET CD_PROJECT = @CD_PJT_AFTER, NM_PROJECT = @NM_PJT_AFTER WHERE CD_PROJECT = @CD_PJT

    IF @@ERROR <> 0 
    BEGIN
		ROLLBACK TRAN
		RETURN
	END

    COMMIT TRAN

END";
		}
	}
}
