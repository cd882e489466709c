// Stand-in for the Unity engine: only the members the scripts call.
using System;

namespace UnityEngine {
	public enum RuntimePlatform { LinuxPlayer, Android }

	public static class Application {
		public static RuntimePlatform platform;
	}

	public static class Debug {
		public static void Log (object message){
			Console.WriteLine (message);
		}
	}
}
