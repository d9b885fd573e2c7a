/*
 * Builds a query criteria that matches relation records linking two platform codes in either
 * direction, so a pair is found whichever side made the request.
 */
using VALRELIO.Runtime.Biz.Query;
namespace VALRELIO.Services.TrustManagement.Biz.PlatformCriterias
{
	public class RequestReplyCodeCriteria
	{
		public RequestReplyCodeCriteria(string requestPlatCode,string replyPlatCode)
        {
			_requestPlatCode = requestPlatCode;
			_replyPlatCode = replyPlatCode;
        }
		#region members
		private string _replyPlatCode;		
		private string _requestPlatCode;
		#endregion
		#region Public Methods
		public Criteria GetCriteria()
		{
			Criteria criteria = new Criteria();
			// For example, codes "A" and "B" match a row with RequesterPlat=A and ReplayPlat=B,
			// and also a row with RequesterPlat=B and ReplayPlat=A.
			Filter filter = (Filter.Equal("RequesterPlat", _requestPlatCode) &Filter.Equal("ReplayPlat", _replyPlatCode)) | (Filter.Equal("ReplayPlat",_requestPlatCode) &Filter.Equal("RequesterPlat",_replyPlatCode));
			criteria.SetFilter(filter);
			return criteria;
		}
		#endregion
	}
}
