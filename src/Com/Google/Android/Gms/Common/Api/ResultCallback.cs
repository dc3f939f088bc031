#if (UNITY_ANDROID || UNITY_KINDLE || UNITY_WSA) && !UNITY_EDITOR


namespace Com.Google.Android.Gms.Common.Api {
	[global::UnityEngine.Scripting.Preserve]
	public partial interface ResultCallback<R> where R : global::Com.Google.Android.Gms.Common.Api.Result {

		void onResult(R arg_Result_1);
	}
}


#endif
