#if (UNITY_ANDROID || UNITY_KINDLE || UNITY_WSA) && !UNITY_EDITOR


namespace Com.Google.Android.Gms.Games.Stats {
	public partial interface Stats_LoadPlayerStatsResult : global::Com.Google.Android.Gms.Common.Api.Result {
		global::Com.Google.Android.Gms.Games.Stats.PlayerStats getPlayerStats();
	}
}


#endif
