/*
 * Appends this button's tulisannya text to the shared target.tulisan string when KLIKInput is
 * called.
 */
using UnityEngine;


public class btninput : MonoBehaviour
{
public string tulisannya;
	
	
    void Start()
    {
        
    }
    
    void Update()
    {
        
    }
	
	public void KLIKInput() {
		
		target.tulisan = target.tulisan + tulisannya;
		
		
	}
}
