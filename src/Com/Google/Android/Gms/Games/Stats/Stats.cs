#if (UNITY_ANDROID || UNITY_KINDLE || UNITY_WSA) && !UNITY_EDITOR


namespace Com.Google.Android.Gms.Games.Stats {
	public partial interface Stats {
		global::Com.Google.Android.Gms.Common.Api.PendingResult<Stats_LoadPlayerStatsResultObject> loadPlayerStats(global::Com.Google.Android.Gms.Common.Api.GoogleApiClient arg_GoogleApiClient_1, bool arg_bool_2);
	}
}


#endif
