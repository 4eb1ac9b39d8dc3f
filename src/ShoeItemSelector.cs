/*
 * Extends ItemSelector for reactive clothing fixed to another reactive clothing item. It records
 * the item's skinned renderer and its original mesh, then skins the item onto the target
 * hierarchy. On destroy, it removes each recorded renderer whose mesh has changed.
 */
using System;
using System.Collections.Generic;
using AssetBundles;
using UnityEngine;
using Object = UnityEngine.Object;
using System.Linq;

public class ShoeItemSelector : ItemSelector
{
	Dictionary<Renderer, Mesh> Mesh_Change_Tracker = new Dictionary<Renderer, Mesh>();

	public override void Fix_Parent_Hierarchy ( Transform fix )
	{
		if (fix == null || fix.parent == null)
			return;
		//If we have laces and skates, we should create them as our own copies, but mirror their transforms.
		if (this.item.gameObject.name.Contains ("Clothing") && 
			fix.gameObject.name.Contains ("Clothing") &&
			this.item.reactive && fix.reactive) {
			// Add throws if the same renderer is recorded twice. The mesh stored here is the
			// baseline OnDestroy compares against.
			Mesh_Change_Tracker.Add(this.item.GetComponentInChildren<SkinnedMeshRenderer>(), this.item.GetComponentInChildren<SkinnedMeshRenderer>().sharedMesh);
			Utility.SkinMeshHierarchy (this.item.transform, fix, this.model, true);
		}
	}

	new void OnDestroy()
	{
		base.OnDestroy ();
		foreach (KeyValuePair<Renderer, Mesh> x in this.Mesh_Change_Tracker) {
			// A renderer whose shared mesh still matches the recorded one is left alone.
			if (x.Value != x.Key.GetComponent<SkinnedMeshRenderer> ().sharedMesh) {
				// Destroy is deferred, so the object is unparented first to take it out of the
				// hierarchy at once.
				x.Key.transform.parent = null;
				GameObject.Destroy (x.Key.gameObject);
			}
		}
	}
}
