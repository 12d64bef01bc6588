using UnityEngine;

public class ShopRow : MonoBehaviour
{

    /// <summary>
    /// Serialized, so the inspector value overrides this default.
    /// </summary>
    [SerializeField]
    private string shenase = "300c";
    // Start is called before the first frame update
    void Start()
    {

    }



    public void OnClick()
    {
    }

    private void onBuy()
    {
    }


}
