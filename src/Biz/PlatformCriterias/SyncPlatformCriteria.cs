/*
 * Builds a query criteria for platforms that are allowed to connect, leaving out the platform
 * whose code was passed in.
 */
using VALRELIO.Runtime.Biz.Query;
namespace VALRELIO.Services.TrustManagement.Biz.PlatformCriterias
{
	public class SyncPlatformCriteria
	{
		public SyncPlatformCriteria(string currentPlatformCode)
        {
			_currentPlatformCode = currentPlatformCode;
        }
		#region members
		private string _currentPlatformCode;
		#endregion
		#region Public Methods
		public Criteria GetCriteria()
		{
			Criteria criteria = new Criteria();
			// Both conditions must hold, so a row with IsAgree true is still dropped when its
			// PlatformCode equals the given code.
			Filter filter = Filter.Equal("IsAgree", true) & Filter.NotEqual("PlatformCode", _currentPlatformCode);
			criteria.SetFilter(filter);
			return criteria;
		}
		#endregion
	}
}
