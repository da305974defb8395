// What UILocalizeUnity.UpdateUnityUI() localizes again.
public interface ILocalizable
{
	void OnUnityLocalize ();
}
