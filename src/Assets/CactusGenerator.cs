/*
 * Spawns a random prefab from enemyPrefabs whenever accumulated frame time passes
 * spawnObstacleTime, then resets the timer. Spawn x is shifted right of this object by a random
 * amount.
 */
using UnityEngine;

public class CactusGenerator : MonoBehaviour
{

    public GameObject[] enemyPrefabs;
    public float spawnObstacleTime = 1.5f;
    public float spawnRandomMaxlength = 3f;
    private float time;

    // Update is called once per frame
    void Update()
    {
        time += Time.deltaTime;
        if(spawnObstacleTime < time)
        {
            int index = Random.Range(0, enemyPrefabs.Length);
            Vector3 spawnOffset = Vector3.zero;
            // Only x is randomised, from 0 to spawnRandomMaxlength inclusive; y and z stay at this
            // object's position.
            spawnOffset.x = Random.Range(0f, spawnRandomMaxlength);
            Instantiate(enemyPrefabs[index], transform.position + spawnOffset, Quaternion.identity);
            time = 0;
        }
    }
}
