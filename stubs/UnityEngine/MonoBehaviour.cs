// Stands in for the Unity engine's MonoBehaviour: the base of a script that the Unity player
// creates and then calls, Start once and Update every frame.
using System;

namespace UnityEngine {
	public class MonoBehaviour {
		/// <summary>Writes the message to the console, where Unity writes it to its log.</summary>
		public static void print(object message) {
			Console.WriteLine(message);
		}
	}
}
