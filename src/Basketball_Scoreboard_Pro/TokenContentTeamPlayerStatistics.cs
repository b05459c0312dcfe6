/*
 * Turns a team's player statistics into a JSON array for an ITokenContent consumer.
 * ContentPlayersWithStatisticsJson hands out one lazily created PlayersWithStatisticsJson object.
 * Its GetContent calls GetPlayersWithStatistics, which copies each entry from
 * ExportPlayersWithStatistics into a flat PlayerWithStatisticsData. JsonConvert then serializes
 * that list.
 */
using System;
using System.Collections.Generic;

using GALRARIX.HttpRemote2;

using Newtonsoft.Json;

namespace Basketball_Scoreboard_Pro {
	class TokenContentTeamPlayerStatistics {
		private TeamPlayerStatistics m_oTeamPlayerStatistics;
		/// <summary>
		/// Created on first read of ContentPlayersWithStatisticsJson and reused afterwards; it
		/// points back to this instance, so a later change through the TeamPlayerStatistics setter
		/// shows up in the next GetContent call.
		/// </summary>
		private TokenContentTeamPlayerStatistics.PlayersWithStatisticsJson m_oPlayersWithStatisticsJson;

		public TokenContentTeamPlayerStatistics() {
		}

		public TokenContentTeamPlayerStatistics(TeamPlayerStatistics TheTeamPlayerStatistics)
			: this() {
			this.m_oTeamPlayerStatistics = TheTeamPlayerStatistics;
		}

		public TeamPlayerStatistics TeamPlayerStatistics {
			get {
				return m_oTeamPlayerStatistics;
			}
			set {
				m_oTeamPlayerStatistics = value;
			}
		}

		public PlayersWithStatisticsJson ContentPlayersWithStatisticsJson {
			get {
				if(this.m_oPlayersWithStatisticsJson == null)
					this.m_oPlayersWithStatisticsJson = new PlayersWithStatisticsJson(this);
				return this.m_oPlayersWithStatisticsJson;
			}
		}

		/// <summary>
		/// Returns an empty list, not null, when no statistics are set; otherwise it holds one
		/// entry per exported player, in the order the export yields them.
		/// </summary>
		public List<PlayerWithStatisticsData> GetPlayersWithStatistics() {
			var PlayersWithStatistics = new List<PlayerWithStatisticsData>();

			if(this.m_oTeamPlayerStatistics != null) {
				var TheTeamPlayerStatistics = this.m_oTeamPlayerStatistics.ExportPlayersWithStatistics();

				foreach(var ThePlayerWithStatistics in TheTeamPlayerStatistics) {
					// Player Id, PlayerName and PlayerNumber are read through their Value members;
					// fouls and the on-court flag are copied as they are.
					var ThePlayerWithStatisticsData = new PlayerWithStatisticsData(ThePlayerWithStatistics.Player.Id.Value, ThePlayerWithStatistics.Player.PlayerName.Value, ThePlayerWithStatistics.Player.PlayerNumber.Value, ThePlayerWithStatistics.Fouls, ThePlayerWithStatistics.OnCourt);

					PlayersWithStatistics.Add(ThePlayerWithStatisticsData);
				}
			}

			return PlayersWithStatistics;
		}

		public class PlayersWithStatisticsJson: ITokenContent {
			private TokenContentTeamPlayerStatistics m_oTokenContentTeamPlayerStatistics;

			internal PlayersWithStatisticsJson(TokenContentTeamPlayerStatistics TheTokenContentTeamPlayerStatistics) {
				this.m_oTokenContentTeamPlayerStatistics = TheTokenContentTeamPlayerStatistics;
			}

			/// <summary>
			/// With no statistics this returns "[]"; otherwise each element is an object with the
			/// public properties Id, PlayerName, PlayerNumber, Fouls and OnCourt.
			/// </summary>
			public String GetContent() {
				var PlayersWithStatistics = new List<PlayerWithStatisticsData>();

				if(this.m_oTokenContentTeamPlayerStatistics != null)
					PlayersWithStatistics = this.m_oTokenContentTeamPlayerStatistics.GetPlayersWithStatistics();

				return JsonConvert.SerializeObject(PlayersWithStatistics);
			}
		}

		/// <summary>
		/// The parameterless constructor and public setters also let Json.NET build this type back
		/// from JSON.
		/// </summary>
		public class PlayerWithStatisticsData {
			private string _Id;
			private string _PlayerName;
			private string _PlayerNumber;
			private long _Fouls;
			private bool _OnCourt;

			public string Id {
				get {
					return this._Id;
				}
				set {
					this._Id = value;
				}
			}

			public string PlayerName {
				get {
					return this._PlayerName;
				}
				set {
					this._PlayerName = value;
				}
			}

			public string PlayerNumber {
				get {
					return this._PlayerNumber;
				}
				set {
					this._PlayerNumber = value;
				}
			}

			public long Fouls {
				get {
					return this._Fouls;
				}
				set {
					this._Fouls = value;
				}
			}

			public bool OnCourt {
				get {
					return this._OnCourt;
				}
				set {
					this._OnCourt = value;
				}
			}

			public PlayerWithStatisticsData() {
			}

			public PlayerWithStatisticsData(String Id, String PlayerName, String PlayerNumber, long Fouls, bool OnCourt)
				: this() {
				this.Id = Id;
				this.PlayerName = PlayerName;
				this.PlayerNumber = PlayerNumber;
				this.Fouls = Fouls;
				this.OnCourt = OnCourt;
			}
		}
	}
}
