using UnityEngine;

namespace SlotsNetwork
{
	//The machine's reels, one a column
	public class ReelSystem
	{
		public Transform[] reels;
		private Vector3[] m_initialPositions;

		public ReelSystem(Transform[] reels)
		{
			this.reels = reels;
			m_initialPositions = new Vector3[reels.Length];
			for (int i = 0; i < reels.Length; i++)
				m_initialPositions[i] = reels[i].localPosition;
		}

		//Puts every reel back where it was when the system was built
		public void ResetReelsPosition()
		{
			for (int i = 0; i < reels.Length; i++)
				reels[i].localPosition = m_initialPositions[i];
		}
	}
}
