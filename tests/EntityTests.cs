/*
 * Checks the generated entities in memory. Property values read back as set, unset properties give
 * their type's default, the key follows the ID and the relation list is kept. Values survive a
 * DataContractSerializer round trip, and relation states are found by value and by name in their
 * fixed order.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using VALRELIO.Services.TrustManagement.Entities;
using Xunit;

namespace VALRELIO.Services.TrustManagement.Tests
{
	public class EntityTests
	{
		private static T RoundTrip<T>(T entity)
		{
			// List<Platform> is a known type because the relation list is written as an untyped
			// entry beside the other slots.
			var serializer = new DataContractSerializer(typeof(T), new[] { typeof(List<Platform>) });
			using (var stream = new MemoryStream())
			{
				serializer.WriteObject(stream, entity);
				// Writing leaves the stream at its end, so reading must start again from the first
				// byte.
				stream.Position = 0;
				return (T)serializer.ReadObject(stream);
			}
		}

		[Fact]
		public void PropertiesReadBackWhatIsSetAndEntityKeyCarriesTheId()
		{
			var platform = new Platform { PlatformID = 7, PlatformCode = "P7", IsLocal = true };
			Assert.Equal("P7", platform.PlatformCode);
			Assert.True(platform.IsLocal);
			// IsAgree and PlatformName were never set, so they read as false and null.
			Assert.False(platform.IsAgree);
			Assert.Null(platform.PlatformName);
			Assert.Equal(7, platform.EntityKey.Value);
			Assert.Equal(Platform.METADATA_NAME, platform.EntityKey.TypeName);
			// A type name given to the constructor replaces the metadata name.
			Assert.Equal("Custom", new Platform("Custom").GetTypeName());
			Assert.Equal(0, new PlatformRelation().RelationState);
		}

		[Fact]
		public void PlatRelationListKeepsWhatACallerAdds()
		{
			var platform = new Platform();
			platform.PlatRelationList.Add(new Platform { PlatformCode = "P2" });
			// The list is made on first read and kept, so both reads return the same object and
			// the added item stays in it.
			Assert.Same(platform.PlatRelationList, platform.PlatRelationList);
			Assert.Equal("P2", platform.PlatRelationList.Single().PlatformCode);
		}

		[Fact]
		public void EntitiesSurviveASerializationRoundTrip()
		{
			var original = new Platform("Custom") { PlatformID = 3, PlatformName = "Three", IsAgree = true };
			original.PlatRelationList.Add(new Platform { PlatformCode = "P4" });
			var platform = RoundTrip(original);
			// The custom type name travels in its own entry and comes back.
			Assert.Equal("Custom", platform.GetTypeName());
			Assert.Equal(3, platform.PlatformID);
			Assert.Equal("Three", platform.PlatformName);
			Assert.True(platform.IsAgree);
			Assert.Equal("P4", platform.PlatRelationList.Single().PlatformCode);

			var created = new DateTime(2026, 5, 1, 8, 30, 0);
			var relation = RoundTrip(new PlatformRelation { ID = 9, RequesterPlat = "P1", ReplayPlat = "P2", RelationState = 2, CreateTime = created });
			Assert.Equal(PlatformRelation.METADATA_NAME, relation.GetTypeName());
			Assert.Equal(9, relation.EntityKey.Value);
			Assert.Equal("P2", relation.ReplayPlat);
			Assert.Equal(2, relation.RelationState);
			Assert.Equal(created, relation.CreateTime);
		}

		[Fact]
		public void RelationStatesAreFoundByValueAndByName()
		{
			Assert.Same(PlatformRelationState.Connection, PlatformRelationState.ValueOf("3"));
			Assert.Same(PlatformRelationState.Accept, PlatformRelationState.Parser("Accept"));
			Assert.Same(PlatformRelationState.Send, (PlatformRelationState)"1");
			Assert.Equal("-1", (string)PlatformRelationState.Empty);
			// No state has the value "9", so the lookup gives null.
			Assert.Null(PlatformRelationState.ValueOf("9"));
			Assert.Equal(new[] { "NoConnection", "Send", "Accept", "Connection", "Empty" }, PlatformRelationState.GetEnumItems().Select(s => s.Name));
		}
	}
}
