using UnityEngine;

/// <summary>
/// Fires the Animator's "back" trigger each time this object is enabled.
/// </summary>
public class resetanim : MonoBehaviour
{
    private Animator anim;
    // Awake comes before the first OnEnable, so the Animator is there when it fires.
    void Awake()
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
