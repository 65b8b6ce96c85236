using System;
using System.Reflection;
using System.Collections;

namespace Melralia.Factory
{	
	/// <summary>
	/// InstanceFactory에 대한 요약 설명입니다.
	/// 모듈의 Business Logic, Control, ExternCall 등을 설정합니다
	/// 추가할 내용이 있으시면 이곳에서 추가해 주세요
	/// </summary>
	public class InstanceFactory : Melralia.Interface.Factory.IInstanceCreatable, Melralia.Interface.Factory.IInstanceFactory
	{
		/// <summary>
		/// 클래스를 생성화하는 함수입니다.
		/// </summary>
		/// <param name="id"> 생성할 인스턴스의 식별자</param>
		/// <returns>항상 지원하지 않는 클래스로 예외 발생</returns>
		public object CreateInstance( string id )
		{
			// This overload throws for every id, including the ids that the two-argument overload
			// accepts.
			string msg = "'" + Assembly.GetExecutingAssembly().ManifestModule.ToString() + "'" + 
						" 어셈블리는 " + 
						"'" + id + "' 클래스를 지원하지 않습니다.";
			throw new Exception( msg );
		}

		/// <summary>
		/// 클래스를 생성화하는 함수입니다.
		/// </summary>
		/// <param name="id"> 생성할 인스턴스에 대한 식별자</param>
		/// <param name="args">인스턴스가 생성될 때 인수</param>
		/// <returns>식별된 인스턴스 객체, 지원하지 않는 식별자이면 예외 발생</returns>
		public object CreateInstance( string id, params object[] args )
		{
            //Business Logic Class 생성
			if( id.ToUpper() == typeof( FORM.SADM0109.Logics.BusinessProcessLayer ).ToString().ToUpper() )
			{
                //현재 BusinessProcessLayer는 BizOn.SmartA.ExpansionPack의 BusinessProcessLayerBase를 상속
				Melralia.BizOn.SmartA.ExpansionPack.Objects.BusinessProcessLayerBase item = new FORM.SADM0109.Logics.BusinessProcessLayer();
                // args[0] must be an IWorkspaceContext: no arguments throws
                // IndexOutOfRangeException, and another type throws InvalidCastException. A null
                // id fails earlier, at ToUpper.
                item.WorkspaceContext = (Melralia.Interface.Business.IWorkspaceContext)args[0];
				return item;
			}
			else
			if( id == "SADM0109" )
			{
				// Unlike the logic-layer type name, this id is matched case-sensitively.
				return new FORM.SADM0109.MyBusinessForm_NEW();
			}
			else
			{
				string msg = "'" + Assembly.GetExecutingAssembly().ManifestModule.ToString() + "'" + 
					" 어셈블리는 " + 
					"'" + id + "' 클래스를 지원하지 않습니다.";
				throw new Exception( msg );
			}
		}

		/// <summary>
		/// 지원하는 class에 대한 정보를 가져옵니다.
		/// </summary>
		/// <returns>어셈블리에 포함된 클래스 이름 목록</returns>
		public IList GetClassIDList()
		{
			ArrayList list = new ArrayList();
			// Only the logic-layer type name is listed, though CreateInstance also accepts
			// "SADM0109".
			list.Add( typeof( FORM.SADM0109.Logics.BusinessProcessLayer ).ToString() );
			return list;
		}
	}
}
