/*
 * Runs the named SQL statement SelectStatementInfo against a data source and maps its rows to
 * PlatformWithState objects, passing the current platform code as the only parameter.
 */
using System;
using System.Collections.Generic;

using VALRELIO.Runtime.Core.Loaders;
using VALRELIO.Runtime.Core.Utils;
using VALRELIO.Runtime.DataObject.Extensions;
using VALRELIO.Runtime.DataObject.Entity;
using VALRELIO.Runtime.DataObject.Collections;

using VALRELIO.Runtime.Biz;
using VALRELIO.Runtime.Biz.Query;
using VALRELIO.Runtime.NamedSql;
using VALRELIO.Runtime.NamedSql.Ibatis;
using VALRELIO.Services.TrustManagement.Entities;
namespace VALRELIO.Services.TrustManagement.Utils
{
    /// <summary>
	/// 自定义存储过程调用工具类
	/// </summary>
	[Version("1.0.0.0")]
	[Generated]
	internal static class PlatformRelationNamedSqlUtils
    { 
        #region SelectStatementInfo (VALRELIO.Services.TrustManagement.PlatformRelationNamedSql.SelectStatementInfo)
        [Generated]
		internal static IList<PlatformWithState> SelectStatementInfo(string CurrentPlatformCode, string dsName = "default")
		{
		    // dsName picks the data source. Callers that omit it, such as
		    // PlatformService.QueryPlatforms, use "default".
		    ISqlStatementExecutor executor = NamedSqlUtils.GetExecutor(dsName, "VALRELIO.Services.TrustManagement.PlatformRelationNamedSql.SelectStatementInfo");
            IDictionary<string, object> parameters = new Dictionary<string, object>();
			// "CurrentPlatformCode" is the key under which the named statement receives the
			// platform code.
			parameters.Add("CurrentPlatformCode",CurrentPlatformCode);
			return executor.QueryForList<PlatformWithState>(parameters);
		}
		#endregion
    }
}
