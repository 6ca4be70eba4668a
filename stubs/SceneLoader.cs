// Stand-in for Unity's scene loading, which fills [SerializeField] fields from the scene file.
// No scene is written here: the example and the tests set each serialized field by name.
using System.Reflection;

public static class SceneLoader
{
    public static void Set(object target, string field, object value)
    {
        var flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;
        for (var type = target.GetType(); type != null; type = type.BaseType) {
            var info = type.GetField(field, flags);
            if (info != null) {
                info.SetValue(target, value);
                return;
            }
        }
        throw new System.MissingFieldException(target.GetType().Name, field);
    }
}
