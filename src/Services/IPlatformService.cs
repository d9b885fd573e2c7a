/*
 * Declares the platform-lookup contract for a business service over Platform entities keyed by
 * long, adding queries by platform code to the base entity operations; each added method carries a
 * default transaction attribute.
 */
using System;
using VALRELIO.Services.TrustManagement.Entities;
using VALRELIO.Runtime.Core.Loaders;
using VALRELIO.Runtime.Metadata.Common;
using VALRELIO.Runtime.Biz.Service;
using VALRELIO.Runtime.DataObject;



namespace VALRELIO.Services.TrustManagement.Services
{
    [Generated]
    [Version("1.0.0.0")]
    [Business("VALRELIO.Services.TrustManagement.Platform", MetadataRuntimeType.Anonymous)]
    public partial interface IPlatformService: IBaseEntityService<long, Platform>
    {       
                
        /// <summary>
        /// Takes the caller's current platform code and returns platforms paired with state.
        /// </summary>
        [Generated]
        [Transaction(TransactionType.Default)]
        PlatformWithState[] QueryPlatforms(string currentPlatformCode);
                
        /// <summary>
        /// Looks up platforms related to the given code, each with state.
        /// </summary>
        [Generated]
        [Transaction(TransactionType.Default)]
        PlatformWithState[] GetRelationPlatByPlatformCode(string platformCode);
        
        [Generated]
        [Transaction(TransactionType.Default)]
        Platform GetEntityByPlatformCode(string platformCode);

        
        /// <summary>
        /// Answers by platform code with an Int64 result rather than a bool.
        /// </summary>
        [Generated]
        [Transaction(TransactionType.Default)]
        Int64 ExistByPlatformCode(string platformCode);
    }
}
