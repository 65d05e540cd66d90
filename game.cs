// The game script, told by parkingspot if the trailer is parked.
using UnityEngine;

public class game : MonoBehaviour
{
	/// <summary>
	/// Left unchanged by parkingspot when no trailer-tagged object exists.
	/// </summary>
	public bool trailerParked;
}
