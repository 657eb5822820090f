/*
 * Empty component: its Start and Update do nothing.
 */
using UnityEngine;

public class layer : MonoBehaviour
{
    void Start()
    {
        
    }

    void Update()
    {
        
    }
}
