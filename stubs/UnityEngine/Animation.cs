// Stand-in for Unity: the Animation component, plain: it keeps the clip it plays.
namespace UnityEngine
{
	public class Animation : Behaviour
	{
		public string played;

		public void Play(string clip = "") => played = clip;
	}
}
