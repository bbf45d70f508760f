/*
 * Moves this object to the target's x and y every frame, keeping its own z depth.
 */
using UnityEngine;

public class CameraFollow2D : MonoBehaviour
{
	public Transform target;        // 追随するターゲット
	private Transform cam;

	void Start()
	{
		cam = transform;            // キャッシュ
	}

	void Update()
	{
		cam.position = new Vector3(target.position.x, target.position.y, cam.position.z); // 単純に追随させる
	}
}
