/*
 * Spawns one GroundPrefab at this object's position whenever more than spawnObstacleTime seconds
 * have accumulated, then resets the timer for the next piece.
 */
using UnityEngine;

public class GeneratorController : MonoBehaviour
{

    public GameObject GroundPrefab;
    public float spawnObstacleTime = 3f;
    private float gdMoveTime;

    // Update is called once per frame
    void Update()
    {
        gdMoveTime += Time.deltaTime;
        if(spawnObstacleTime < gdMoveTime) 
        {
            Instantiate(GroundPrefab,transform.position, Quaternion.identity);
            gdMoveTime = 0f;
        }


    }


}
