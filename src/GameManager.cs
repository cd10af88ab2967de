/*
 * Spawns balls on input. While Fire1 is held, Update pitches at most once per three-second gap,
 * creating a ball at the origin and calling its delayed Pitch.
 */
using UnityEngine;

public class GameManager : MonoBehaviour
{
    [SerializeField]
    private Ball ballPrefab;
    [SerializeField]
    private float pitchForce = 300f;
    [SerializeField]
    private Vector3 direction = new Vector3(-1.0f, -0.1f, -1.0f);    
    [SerializeField]
    private Vector3 pitchOriginLocation = new Vector3(13.0f, 2.5f, 13.0f);

    private float pitchMinimumTimeGap = 3f;
    private float lastPitchedTime;


    public void Start(){        
    }

    public void Update()
    { 
        // lastPitchedTime starts at 0, so the first pitch needs Time.time above 3. A pitch at 5.0
        // blocks the next one until after 8.0.
        if (Input.GetButton("Fire1") && Time.time - pitchMinimumTimeGap > lastPitchedTime)
        {
            lastPitchedTime = Time.time;
            PitchBall();
        }
    }

    public void PitchBall(){        
        // The direction is not normalized, so the applied force scales with its length.
        Instantiate(BallPrefab, pitchOriginLocation, Quaternion.identity).Pitch(direction, pitchForce);
    }

    public Ball BallPrefab { get => ballPrefab; set => ballPrefab = value; }
}
