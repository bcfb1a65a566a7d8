/*
 * Shows a point value as floating text that rises at a set speed and fades out over a set
 * duration. Each frame it turns to match the main camera, and it destroys itself once fully
 * transparent.
 */
using UnityEngine;

[RequireComponent(typeof(TextMesh))]

public class RisingText : MonoBehaviour {

	public Color color = Color.white;
	private Vector3 crds_delta = new Vector3(0, 1, 0);
	private float alpha;
	private float life_loss = 0.5f;
	private Camera cam;

	public void setup(int points, float duration, float rise_speed) 
	{
		GetComponent<TextMesh>().text = points.ToString();
		// Fade rate per second: a duration of 2 gives 0.5, so alpha falls from 1 to 0 in two
		// seconds.
		life_loss = 1/duration;
		crds_delta = new Vector3(0, rise_speed, 0);
	}

	private void Start () {
		alpha = 1;
		cam = Camera.main;
	}

	private void Update () {
		transform.Translate(crds_delta * Time.deltaTime);
		alpha -= Time.deltaTime * life_loss;
		renderer.material.color = new Color(color.r, color.g, color.b, alpha);

		if(alpha <= 0)
			Destroy(gameObject);

		transform.LookAt(cam.transform.position);
		// Copying the camera's rotation keeps the text parallel to the view.
		transform.rotation = cam.transform.rotation;
	}
}
