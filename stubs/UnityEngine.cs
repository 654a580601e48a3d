// A plain stand-in for the Unity engine: only what src/ calls, and what lets a caller play the engine.
using System.Collections.Generic;
using System.Reflection;
using static System.Console;

namespace UnityEngine {
	public struct Vector2 {public float x,y;public static Vector2 zero;}
	public struct Vector3(float x,float y,float z) {public float x=x,y=y,z=z;}
	public struct Quaternion {public static Quaternion identity;}
	public class Transform {public Vector3 position;public Quaternion rotation;}
	public class GameObject {public string name,tag;}
	public class Collider2D {public GameObject gameObject;}
	public class AudioClip {}
	public class AudioSource {
		public static void PlayClipAtPoint(AudioClip clip,Vector3 position)=>WriteLine("a sound plays");
	}
	public class Animator {
		public void SetBool(string name,bool value)=>WriteLine(name+" "+value);
	}
	public static class Mathf {
		public static float PingPong(float t,float length)=>length-System.Math.Abs(t%(2*length)-length);
	}
	public static class Time {public static float time;}
	public class MonoBehaviour {
		public GameObject gameObject=new GameObject();
		public Transform transform=new Transform();
		List<(string method,float due,float every)> calls=new();
		/// <summary>
		/// Gives a new T on each call, unlike Unity, which returns the attached component or null.
		/// </summary>
		public T GetComponent<T>() where T:new()=>new T();
		public void Invoke(string method,float delay)=>InvokeRepeating(method,delay,0);
		public void InvokeRepeating(string method,float delay,float every)=>calls.Add((method,Time.time+delay,every));
		public void SendMessage(string method,params object[] value)=>GetType().GetMethod(method,BindingFlags.Instance|BindingFlags.Public|BindingFlags.NonPublic).Invoke(this,value);
		// One frame: each kept call that has fallen due (an Invoke once, every 0), then Update.
		public void Frame() {
			foreach(var c in calls.ToArray()) {
				if(c.due>Time.time) continue;
				calls.Remove(c);
				if(c.every>0) calls.Add((c.method,c.due+c.every,c.every));
				SendMessage(c.method);
			}
			SendMessage("Update");
		}
		/// <summary>
		/// Does nothing here, unlike Unity, which destroys the object after the current frame.
		/// </summary>
		public static void Destroy(GameObject obj) {}
		public static void Instantiate(GameObject original,Vector3 position,Quaternion rotation)=>WriteLine($"{original.name} at {position.x}, {position.y}");
	}
}
namespace UnityEngine.UI {public class Text {public string text;}}
namespace UnityEngine.SceneManagement {}
