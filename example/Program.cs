/*
 * Command-line runner that points the "default" data source at the SQLite file named by the first
 * argument and builds the platform and relation services. It then runs the job named by the second
 * argument and prints one line per result. Main checks the argument count before touching the
 * database. The Print overloads turn platforms, platforms with a state and relations into text
 * lines that one loop writes out.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using VALRELIO.Runtime.DataObject;
using VALRELIO.Services.TrustManagement.Biz.PlatformCriterias;
using VALRELIO.Services.TrustManagement.Entities;
using VALRELIO.Services.TrustManagement.Services;
namespace VALRELIO.Services.TrustManagement.Example
{
	/// <summary>
	/// Does the runtime's part: points data source "default" at a SQLite database, creates the
	/// services through their non-public constructors and runs one job on them.
	/// </summary>
	public static class Program
	{
		private const string USAGE = "usage: Example DATABASE (QueryPlatforms | GetRelationPlatByPlatformCode | GetEntityByPlatformCode | ExistByPlatformCode | SyncPlatformCriteria) CODE | LocalPlatformCriteria | RequestReplyCodeCriteria CODE CODE";
		private static readonly string[] OneCodeJobs = { "QueryPlatforms", "GetRelationPlatByPlatformCode", "GetEntityByPlatformCode", "ExistByPlatformCode", "SyncPlatformCriteria" };

		public static int Main(string[] args)
		{
			string job = args.Length > 1 ? args[1] : null;
			// Number of codes the job needs after the database and job name: 0, 1 or 2, and -1 for
			// an unknown or missing job. For example, "db RequestReplyCodeCriteria P1" has 3
			// arguments, fewer than 2 + 2, so usage is printed and 2 returned.
			int codes = job == "LocalPlatformCriteria" ? 0 : job == "RequestReplyCodeCriteria" ? 2 : Array.IndexOf(OneCodeJobs, job) >= 0 ? 1 : -1;
			if (codes < 0 || args.Length < 2 + codes)
			{
				Console.Error.WriteLine(USAGE);
				return 2;
			}
			// This must come before any query, since entity lookups read the "default" connection
			// string.
			DataSources.SetConnectionString("default", "Data Source=" + args[0]);
			// The true argument lets Activator use the services' non-public constructors.
			var platforms = (IPlatformService)Activator.CreateInstance(typeof(PlatformService), true);
			var relations = (IPlatformRelationService)Activator.CreateInstance(typeof(PlatformRelationService), true);
			switch (job)
			{
				case "QueryPlatforms":
					Print(platforms.QueryPlatforms(args[2]));
					break;
				case "GetRelationPlatByPlatformCode":
					Print(platforms.GetRelationPlatByPlatformCode(args[2]));
					break;
				case "GetEntityByPlatformCode":
					Print(new[] { platforms.GetEntityByPlatformCode(args[2]) });
					break;
				case "ExistByPlatformCode":
					Console.WriteLine(platforms.ExistByPlatformCode(args[2]));
					break;
				case "LocalPlatformCriteria":
					Print(platforms.GetEntityList(new LocalPlatformCriteria().GetCriteria()));
					break;
				case "SyncPlatformCriteria":
					Print(platforms.GetEntityList(new SyncPlatformCriteria(args[2]).GetCriteria()));
					break;
				// Only RequestReplyCodeCriteria gets here, since the check above rejects every
				// other job.
				default:
					Print(relations.GetEntityList(new RequestReplyCodeCriteria(args[2], args[3]).GetCriteria()).Select(r => r.RequesterPlat + " " + r.ReplayPlat + " " + StateName(r.RelationState)));
					break;
			}
			return 0;
		}

		/// <summary>
		/// Maps a stored state number to its item's name through the item's string value, so 3
		/// becomes "3" and then Connection.
		/// </summary>
		private static string StateName(int relationState)
		{
			return PlatformRelationState.ValueOf(relationState.ToString()).Name;
		}

		private static void Print(IEnumerable<PlatformWithState> platforms)
		{
			Print(platforms.Select(p => p.PlatformCode + " " + p.PlatformName + " " + StateName(p.RelationState)));
		}

		private static void Print(IEnumerable<Platform> platforms)
		{
			Print(platforms.Select(p => p.PlatformCode + " " + p.PlatformName));
		}

		private static void Print(IEnumerable<string> lines)
		{
			foreach (string line in lines)
			{
				Console.WriteLine(line);
			}
		}
	}
}
