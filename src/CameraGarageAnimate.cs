using UnityEngine;

public class CameraGarageAnimate : MonoBehaviour
{
    public Animator GarageCamera;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    /// <summary>
    /// NameAnim must name a bool parameter on the GarageCamera Animator controller.
    /// </summary>
    public void Set_True_Bool_Animation(string NameAnim)
    {
        GarageCamera.SetBool(NameAnim,true);
    }
    public void Set_false_Bool_Animation(string NameAnim)
    {
        GarageCamera.SetBool(NameAnim,false);

    }
}
