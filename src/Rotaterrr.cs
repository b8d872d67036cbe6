using UnityEngine;

public class Rotaterrr : MonoBehaviour {

    public Vector3 Angle;

	// Update is called once per frame
	void Update () {
        // Scaled by deltaTime, so Angle is degrees per second on each axis.
        transform.Rotate(Angle * Time.deltaTime);
	}
}
