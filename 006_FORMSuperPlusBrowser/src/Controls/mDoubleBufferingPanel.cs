using System.Windows.Forms;

namespace FORM.SuperPlus.Browser.Controls
{
	public class mDoubleBufferingPanel : Panel
	{
		public mDoubleBufferingPanel()
		{
			this.DoubleBuffered = true;
			
			//https://msdn.microsoft.com/en-us/library/fd1d4byc(v=vs.110).aspx
			/**from msdn :  이 컨트롤이 WM_PAINT 메시지 응답하여 자신을 다시 그릴 무효화 된 영역이 있어야 합니다. 
			이 스타일이 적용되는 경우 응용 프로그램이 WM_PAINT에 대한 응답으로 bitBlt 함수를 사용하여 
			컨트롤 화면에 백 버퍼 내용을 렌더링해야 합니다.
			생략된 경우 응용 프로그램은 무효한 영역을 화면에 명시적으로 그려야합니다. 
			이 스타일을 AllPaintingInWmPaint과 함께 설정하면 이중 버퍼링의 효과가 생성됩니다.*/
			this.SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.ResizeRedraw, true);
			this.UpdateStyles();

		}
	}
}
