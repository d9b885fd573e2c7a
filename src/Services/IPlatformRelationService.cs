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
    [Business("VALRELIO.Services.TrustManagement.PlatformRelation", MetadataRuntimeType.Anonymous)]
    public partial interface IPlatformRelationService: IBaseEntityService<long, PlatformRelation>
    {       
    }
}
