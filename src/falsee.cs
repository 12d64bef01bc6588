using UnityEngine;

// Ẩn GameObject mỗi frame
public class falsee : MonoBehaviour
{
	public GameObject img1;
    void Start()
    {
		
    }

    // Update is called once per frame
    void Update()
    {
        // This runs every frame, so img1 stays hidden even if another script shows it.
        img1.SetActive(false);
    }
}
