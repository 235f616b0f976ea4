/*
 * Shows a flowing mesh and plays cover particles for a ghost effect, then hides the mesh and plays
 * break particles when it ends, and plays relive particles on request. Start caches the named
 * children and hides the mesh, so it must run before any public method.
 */
using UnityEngine;

public class CoverEffectController : MonoBehaviour
{
    private Transform tParticleBreak;
    private Transform tParticleCover;
    private Transform tParticleRelive;
    private Transform tMeshFlow;

    // Use this for initialization
    void Start()
    {
        tParticleBreak = transform.FindChild("break");
        tParticleCover = transform.FindChild("cover");
        tParticleRelive = transform.FindChild("relive");

        tMeshFlow = transform.FindChild("flowMesh");
        tMeshFlow.gameObject.SetActive(false);
    }

    // Update is called once per frame
    void Update()
    {

    }

    public void StartGhostEffect()
    {
        tMeshFlow.gameObject.SetActive(true);

        ParticleSystem ps = (ParticleSystem)tParticleCover.GetComponent(typeof(ParticleSystem));
        ps.Play();
    }

    public void EndGhostEffect()
    {
        tMeshFlow.gameObject.SetActive(false);

        ParticleSystem psCover = (ParticleSystem)tParticleCover.GetComponent(typeof(ParticleSystem));
        if (psCover.isPlaying)
        {
            psCover.Stop();
            // Clear removes particles already emitted, so the cover disappears at once instead of
            // fading out.
            psCover.Clear();
        }

        ParticleSystem psBreak = (ParticleSystem)tParticleBreak.GetComponent(typeof(ParticleSystem));
        psBreak.Play();
    }

    public void StartReliveEffect()
    {
        // Zero local position puts the effect on this object.
        tParticleRelive.localPosition = Vector3.zero;
        ParticleSystem ps = (ParticleSystem)tParticleRelive.GetComponent(typeof(ParticleSystem));
        ps.Play();

    }

    public void StartReliveEffect(Vector3 pos)
    {
        // Only x and z follow pos; height is kept, so pos (3,9,5) with height 1 gives (3,1,5).
        tParticleRelive.position = new Vector3(pos.x,tParticleRelive.position.y,pos.z);
        ParticleSystem ps = (ParticleSystem)tParticleRelive.GetComponent(typeof(ParticleSystem));
        ps.Play();

    }


}
