using UnityEngine;

/// <summary>
/// Fires the Animator's "back" trigger each time this object is enabled.
/// </summary>
public class resetanim : MonoBehaviour
{
    private Animator anim;
    // Start is called before the first frame update
    void Start()
    {
        anim = GetComponent<Animator>();
    }
    private void OnEnable()
    {
        anim.SetTrigger("back");
    }
    // Update is called once per frame
    void Update()
    {
        
    }
}
