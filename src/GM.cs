/*
 * Exposes the most recently awakened instance through a static field and destroys every object
 * tagged Particle when asked.
 */
using UnityEngine;

public class GM : MonoBehaviour {
    public static GM current;

    void Awake()
    {
        current = this;
    }

    public void destroyParticles()
    {
        foreach (GameObject particle in GameObject.FindGameObjectsWithTag("Particle"))
        {
            Destroy(particle);
        }
    }
}
