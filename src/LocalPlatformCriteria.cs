/*
 * Builds a query criteria that selects only platforms with IsLocal set to true.
 */
using VALRELIO.Runtime.Biz.Query;
namespace VALRELIO.Services.TrustManagement
{
	public class LocalPlatformCriteria
	{
		#region Public Methods
		public Criteria GetCriteria()
		{
			Criteria criteria = new Criteria();
			Filter filter = Filter.Equal("IsLocal", true);
			criteria.SetFilter(filter);
			return criteria;
		}
		#endregion
	}
}
