#if (UNITY_ANDROID || UNITY_KINDLE || UNITY_WSA) && !UNITY_EDITOR


namespace Com.Google.Android.Gms.Common.Api {
	public partial interface Result {
		global::Com.Google.Android.Gms.Common.Api.Status getStatus();
	}
}


#endif
