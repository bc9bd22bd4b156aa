/// <summary>
/// Holds a static saveAllInformation method whose body is empty, so calling it does nothing.
/// </summary>
public class SaveInformation {

    public static void saveAllInformation()
    {
    }
}
