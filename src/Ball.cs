/*
 * Launches a ball after a delay. Pitch starts a coroutine that waits 1.5 seconds and then pushes
 * the cached Rigidbody along the given direction.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Ball : MonoBehaviour
{
    private Rigidbody rigidBody;

    private void Awake()
    {
        rigidBody = GetComponent<Rigidbody>();
    }

    private void Update()    
    {
       
    }

    public void Pitch(Vector3 direction, float pitchForce)
    {
        StartCoroutine(PitchAfterTime(direction, pitchForce, 1.5f));
    }

    IEnumerator PitchAfterTime(Vector3 direction, float pitchForce, float time)
    {
        yield return new WaitForSeconds(time);
        // AddForce has no effect on a kinematic body, so physics must take over first.
        rigidBody.isKinematic = false;
        rigidBody.AddForce(direction * pitchForce);
    }
}
