/*
 * Hides whatever stands between this object and the player: each frame it re-enables the renderers
 * hidden last frame, then raycasts toward the player on OccluderMask and disables the renderers
 * under each hit collider. Start must run first, creating the restore list and adding layerToAdd
 * to the mask (layer 10 sets bit 1024).
 */
using System.Collections.Generic;
using UnityEngine;

public partial class HideObjects : MonoBehaviour
{
    public Transform PlayerMinifig;
    public int OccluderMask;
    List<Renderer> _LastRenderers;
    public int layerToAdd = 10; // Change the layer number as per your requirement
    void Start()
    {
        _LastRenderers = new List<Renderer>();
        // Add the layer to the OccluderMask for this GameObject
        OccluderMask |= 1 << layerToAdd;
    }

    void Update()
    {
        if (PlayerMinifig == null) { return; }
        if (_LastRenderers.Count > 0)
        {
            foreach (Renderer r in _LastRenderers)
            {
                r.enabled = true;
            }
            _LastRenderers.Clear();
        }
        RaycastHit[] hits = Physics.RaycastAll(transform.position, PlayerMinifig.position - transform.position, Vector3.Distance(PlayerMinifig.position, transform.position), OccluderMask);
        if (hits.Length > 0)
        {
            foreach (RaycastHit hit in hits)
            {
                // Skips the player's own collider and any collider whose root transform is
                // PlayerMinifig, so the player never hides itself.
                if (hit.collider.transform != PlayerMinifig && hit.collider.transform.root != PlayerMinifig)
                {
                    foreach (Renderer r in hit.collider.GetComponentsInChildren<Renderer>())
                    {
                        r.enabled = false;
                        _LastRenderers.Add(r);
                    }
                }
            }
        }
    }
}
