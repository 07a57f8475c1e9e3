/*
 * Each frame, while this object's renderer is visible, copies every rope transform's world
 * position into the matching line renderer vertex.
 */
using UnityEngine;
using System.Collections.Generic;

public class UpdateSelfRopePositions : MonoBehaviour {

	public LineRenderer LeftLineRenderer;
	public LineRenderer RightLineRenderer;
	public List<Transform> LeftRopeTransforms = new List<Transform>();
	public List<Transform> RightRopeTransforms = new List<Transform>();
	/// <summary>
	/// False until the first visibility callback, so nothing updates before then.
	/// </summary>
	private bool VisibleByCam = false;

	void OnBecameVisible() {
		VisibleByCam = true;
	}

	void OnBecameInvisible() {
		VisibleByCam = false;
	}

	// Update is called once per frame
	void Update () {
		if(VisibleByCam == true) {
			// Entry i sets vertex i, so each renderer needs at least as many positions as its
			// list.
			for(int i = 0; i < LeftRopeTransforms.Count; i++) {
				LeftLineRenderer.SetPosition(i, LeftRopeTransforms[i].position);
			}
			for(int i = 0; i < RightRopeTransforms.Count; i++) {
				RightLineRenderer.SetPosition(i, RightRopeTransforms[i].position);
			}
		}
	}
}
