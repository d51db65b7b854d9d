// Stand-in for the Unity engine (UnityEngine), the host of these scripts: only the members that the
// project calls. AndroidJavaObject.Call prints the Java call that Unity would make on the device.
using System;
using System.IO;

namespace UnityEngine
{
	public class MonoBehaviour
	{
	}

	public class Application
	{
		/// <summary>The project's Assets folder: here, under the current directory.</summary>
		public static string dataPath
		{
			get { return Path.Combine (Directory.GetCurrentDirectory (), "Assets"); }
		}
	}

	public class AndroidJavaObject
	{
		protected readonly string javaName;

		public AndroidJavaObject (string javaName)
		{
			this.javaName = javaName;
		}

		/// <summary>
		/// This only prints the call, whereas Unity invokes the Java method on the device.
		/// </summary>
		public void Call (string methodName, params object[] args)
		{
			Console.WriteLine (javaName + "." + methodName + "(" + string.Join (", ", args) + ")");
		}
	}

	public class AndroidJavaClass : AndroidJavaObject
	{
		public AndroidJavaClass (string className) : base (className)
		{
		}

		public FieldType GetStatic<FieldType> (string fieldName) where FieldType : AndroidJavaObject
		{
			return (FieldType)new AndroidJavaObject (javaName + "." + fieldName);
		}
	}
}
