using UnityEngine;

public class GeneratorController : MonoBehaviour
{

    public GameObject GroundPrefab;
    public float spawnObstacleTine = 3f;
    private float gdMoveTime;

    // Update is called once per frame
    void Update()
    {
        gdMoveTime += Time.deltaTime;
        if(spawnObstacleTine < gdMoveTime) 
        {
            Instantiate(GroundPrefab,transform.position, Quaternion.identity);
            gdMoveTime = 0f;
        }


    }


}
