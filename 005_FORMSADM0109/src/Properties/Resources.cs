/*
 * Supplies the screen's static resources as properties that build their value on every read. The
 * two image properties each return a new blank 16x16 bitmap per call, so each caller owns and
 * disposes its own copy. The two guide properties return fixed HTML pages in Korean for the right
 * pane.
 */
using System.Drawing;

namespace FORM.SADM0109.Properties
{
    /// <summary>
    /// The screen's resources: the guide pages of the right pane, and blank placeholders for its
    /// two images.
    /// </summary>
    internal static class Resources
    {
        internal static Bitmap sub_arrow
        {
            // A new Bitmap is built on each read; nothing here caches or disposes it.
            get { return new Bitmap(16, 16); }
        }

        internal static Bitmap icon_info
        {
            get { return new Bitmap(16, 16); }
        }

        internal static string WebGuide_All
        {
            get
            {
                return "<html><body style='font-family:굴림; font-size:9pt'>" +
                    "<b>데이터 통합 (전체)</b><br/><br/>" +
                    "1. 통합할 회사(본점)의 서버와 회사코드를 선택하면 본점에 등록된 지점이 목록에 나타납니다.<br/>" +
                    "2. 통합 후 회사의 서버와 회사코드를 입력합니다. 없는 회사는 새로 만들어집니다.<br/>" +
                    "3. 목록에서 통합할 지점을 선택하고(O), 통합 옵션을 지정합니다.<br/>" +
                    "4. [F3] 통합을 실행합니다. [F4] 마지막으로 통합한 옵션과 지점 선택을 불러옵니다.<br/>" +
                    "</body></html>";
            }
        }

        internal static string WebGuide_Account
        {
            get
            {
                // Fixed HTML in 9-point 굴림, describing the accounting merge options for branch
                // codes and vouchers.
                return "<html><body style='font-family:굴림; font-size:9pt'>" +
                    "<b>데이터 통합 (회계)</b><br/><br/>" +
                    "거래처, 계정과목, 부서/사원, 프로젝트 등의 기초코드를 본점 코드로 통합하는 방법과 " +
                    "지점 전표의 통합 방법을 지정합니다.<br/>" +
                    "지점의 코드는 옵션에 따라 본점의 같은 코드로 합치거나 새 코드를 받으며, 지점 전표는 통합 후 회사의 전표 번호로 다시 매겨집니다." +
                    "</body></html>";
            }
        }
    }
}
