/*
 * Runs the platform and relation services against a temporary SQLite database built from the
 * module's schema script plus fixed rows. TrustDatabase is an xUnit class fixture, created once
 * for ServiceTests. It points the process-wide "default" data source at its file and deletes the
 * file when disposed. Each test creates its services and compares their results with the seeded
 * rows.
 */
using System;
using System.IO;
using System.Linq;
using Microsoft.Data.Sqlite;
using VALRELIO.Runtime.DataObject;
using VALRELIO.Services.TrustManagement.Biz.PlatformCriterias;
using VALRELIO.Services.TrustManagement.Entities;
using VALRELIO.Services.TrustManagement.Services;
using Xunit;

namespace VALRELIO.Services.TrustManagement.Tests
{
	/// <summary>
	/// A register made from the module's schema: P1 is local, P3 does not agree, DUP is two rows;
	/// P1-P2 are connected, P3 sent P1 a request, P2-P4 are accepted.
	/// </summary>
	public sealed class TrustDatabase : IDisposable
	{
		/// <summary>
		/// A fresh file name per fixture keeps runs from sharing a database.
		/// </summary>
		private readonly string _path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".db");

		public TrustDatabase()
		{
			// Pooling=False lets closing a connection release the file, so Dispose can delete it.
			string connectionString = "Data Source=" + _path + ";Pooling=False";
			using (var connection = new SqliteConnection(connectionString))
			{
				connection.Open();
				SqliteCommand command = connection.CreateCommand();
				// The schema script and the seed rows go into one command text and run in one
				// ExecuteNonQuery.
				command.CommandText = File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "Sql", "TrustManagement.sql")) + @"
					INSERT INTO Platform (PlatformID, PlatformCode, PlatformName, IsLocal, IsAgree) VALUES
						(1, 'P1', 'One', 1, 1), (2, 'P2', 'Two', 0, 1), (3, 'P3', 'Three', 0, 0), (4, 'P4', 'Four', 0, 1),
						(5, 'DUP', 'Dup', 0, 0), (6, 'DUP', 'Dup', 0, 0);
					INSERT INTO PlatformRelation (ID, RequesterPlat, ReplayPlat, RelationState) VALUES
						(1, 'P1', 'P2', 3), (2, 'P3', 'P1', 1), (3, 'P2', 'P4', 2);";
				command.ExecuteNonQuery();
			}
			DataSources.SetConnectionString("default", connectionString);
		}

		public void Dispose()
		{
			File.Delete(_path);
		}
	}

	public class ServiceTests : IClassFixture<TrustDatabase>
	{
		private readonly IPlatformService _platforms = (IPlatformService)Activator.CreateInstance(typeof(PlatformService), true);
		private readonly IPlatformRelationService _relations = (IPlatformRelationService)Activator.CreateInstance(typeof(PlatformRelationService), true);

		/// <summary>
		/// Formats code:state pairs; P2 with state 3 gives "P2:3".
		/// </summary>
		private static string States(PlatformWithState[] platforms)
		{
			return string.Join(" ", platforms.Select(p => p.PlatformCode + ":" + p.RelationState));
		}

		[Fact]
		public void GetEntityByPlatformCodeFindsOneRowOnly()
		{
			Platform platform = _platforms.GetEntityByPlatformCode("P2");
			Assert.Equal(2, platform.PlatformID);
			Assert.Equal("Two", platform.PlatformName);
			Assert.True(platform.IsAgree);
			// A missing code and DUP, which has two rows, both give an entity with the default ID
			// 0.
			Assert.Equal(0, _platforms.GetEntityByPlatformCode("NONE").PlatformID);
			Assert.Equal(0, _platforms.GetEntityByPlatformCode("DUP").PlatformID);
			Assert.Equal(4, _platforms.ExistByPlatformCode("P4"));
		}

		[Fact]
		public void PlatformCriteriasSelectLocalAndSyncPlatforms()
		{
			Assert.Equal(new[] { "P1" }, _platforms.GetEntityList(new LocalPlatformCriteria().GetCriteria()).Select(p => p.PlatformCode));
			// P3 and both DUP rows have IsAgree 0. P1 is left out when it is the code passed and
			// kept when null is passed.
			Assert.Equal(new[] { "P2", "P4" }, _platforms.GetEntityList(new SyncPlatformCriteria("P1").GetCriteria()).Select(p => p.PlatformCode));
			Assert.Equal(new[] { "P1", "P2", "P4" }, _platforms.GetEntityList(new SyncPlatformCriteria(null).GetCriteria()).Select(p => p.PlatformCode));
		}

		[Fact]
		public void RequestReplyCodeCriteriaFindsTheRelationEitherWayRound()
		{
			// Relation 2 has P3 as requester and P1 as replier, and it is found with the codes in
			// either order.
			Assert.Equal(2, _relations.GetEntityList(new RequestReplyCodeCriteria("P1", "P3").GetCriteria()).Single().ID);
			Assert.Equal(2, _relations.GetEntityList(new RequestReplyCodeCriteria("P3", "P1").GetCriteria()).Single().ID);
			Assert.Empty(_relations.GetEntityList(new RequestReplyCodeCriteria("P1", "P4").GetCriteria()));
		}

		[Fact]
		public void QueryPlatformsGivesEachStateSeenFromTheCurrentPlatform()
		{
			// Seen from P1, P2 is connected (3) and P3 sent a request (1). Seen from P2, P1 is
			// connected and P4 accepted (2). Rows with no relation, the platform itself included,
			// show 0.
			Assert.Equal("P1:0 P2:3 P3:1 P4:0 DUP:0 DUP:0", States(_platforms.QueryPlatforms("P1")));
			Assert.Equal("P1:3 P2:0 P3:0 P4:2 DUP:0 DUP:0", States(_platforms.QueryPlatforms("P2")));
		}

		[Fact]
		public void GetRelationPlatByPlatformCodeKeepsOnlyConnections()
		{
			Assert.Equal("P2:3", States(_platforms.GetRelationPlatByPlatformCode("P1")));
			// P3's only relation is a sent request with state 1, so nothing is kept.
			Assert.Empty(_platforms.GetRelationPlatByPlatformCode("P3"));
		}
	}
}
