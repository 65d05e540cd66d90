/*
 * Each frame, counts the objects tagged "sensor" that lie inside this object's collider bounds.
 * When at least five do and the "trailer" object moves slower than 0.5 km/h, it sets the game
 * component's trailerParked flag to true, otherwise to false.
 */
using UnityEngine;
using UnityEngine.UI;

[System.Serializable]
public class parkingspot : MonoBehaviour
{
    private bool parked;
    
    private game gameScript;

    public virtual void Start()
    {
        // Update writes the flag through this cached component, so an object tagged "game" must
        // exist when Start runs.
        gameScript = GameObject.FindGameObjectWithTag("game").GetComponent<game>();
    }

    public virtual void Update()
    {
        int pointsInBounds = 0; 
        Bounds TrailerParkingBounds = new Bounds();
        float TrailerSpeed = 0.0f;
        GameObject trailerWheels = GameObject.FindGameObjectWithTag("trailer");
        // If no trailer is found, trailerParked keeps its previous value.
        if (trailerWheels)
        {
            TrailerParkingBounds = gameObject.collider.bounds;
            GameObject[] sensors = GameObject.FindGameObjectsWithTag("sensor");
			for (int i=0; i<sensors.Length; ++i)
			{
				if(TrailerParkingBounds.Contains(sensors[i].transform.position)) pointsInBounds++;
			}
			if(pointsInBounds >= 5)
			{
				// Multiplying m/s by 3.6 gives km/h, so 0.1 m/s becomes 0.36 and still counts as
				// parked.
				TrailerSpeed = trailerWheels.rigidbody.velocity.magnitude * 3.6f;
				if(TrailerSpeed >= 0.5f) gameScript.trailerParked = false; else gameScript.trailerParked = true;
			}
			else gameScript.trailerParked = false;
		}
	}
}
