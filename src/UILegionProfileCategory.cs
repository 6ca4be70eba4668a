/// <summary>
/// A category button whose click opens the legion profile screen at the index equal to this
/// category's enum value, passing false as the second argument.
/// </summary>
public class UILegionProfileCategory : UIBaseCategory {

    [UnityEngine.Header("UI Legion Profile Category")]
    [UnityEngine.SerializeField]
    public LegionProfileCategory category;



    // --------------------------------------
    // On Click Category
    // --------------------------------------

    public void OnClickCategory() {
        UILegionProfile.Instance.ShowScreen((int) category, false);
    }

}
