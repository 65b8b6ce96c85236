using System;
using System.Xml.Serialization;

namespace FORM.SuperPlus.Browser.XMLConfig
{
	/// <summary>
	/// ConfigOption 에 대한 요약 설명입니다.
	/// </summary>
	/// 
	[System.Serializable]
	public class ConfigOption
	{
		/// <summary>
		/// 값의 내용을 저장 합니다.
		/// </summary>
		[XmlAttribute]
		public bool	   bDivideHorizontal;
	}

	/// <summary>
	/// 단위 업무별 아이템을 나타냄
	/// </summary>
	[System.Serializable]
	public class DBConfigItem
	{
		/// <summary>
		/// 얻어온 텍스트
		/// </summary>
		[XmlElement()]
		public string text;

		/// <summary>
		/// 메뉴명
		/// </summary>
		[XmlAttribute()]
		public string menuMane;

		/// <summary>
		/// 아이콘 패스
		/// </summary>
		[XmlAttribute()]
		public string iconPath;

		/// <summary>
		/// 이벤트 호출시 필요한 파라미터
		/// </summary>
		[XmlAttribute()]
		public string param;
	}
}
