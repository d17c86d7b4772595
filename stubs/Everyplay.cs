// Stand-in for Everyplay (a gameplay-recording and sharing service): it keeps whether it records, the
// metadata and whether the sharing dialog was opened, and says so through Debug.Log. Nothing is uploaded.
using System.Collections.Generic;
using UnityEngine;

public static class Everyplay {
	public static bool recording;
	public static bool sharingModalShown;
	public static Dictionary<string, object> metadata = new Dictionary<string, object>();

	public static void StartRecording () {
		recording = true;
		Debug.Log("Everyplay: recording");
	}

	public static void StopRecording () {
		recording = false;
		Debug.Log("Everyplay: recording stopped");
	}

	public static void SetMetadata (string key, object value) {
		metadata[key] = value;
		Debug.Log("Everyplay: " + key + " = " + value);
	}

	public static void ShowSharingModal () {
		sharingModalShown = true;
		Debug.Log("Everyplay: sharing dialog opened");
	}
}
