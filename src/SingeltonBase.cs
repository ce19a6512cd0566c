/// <summary>
/// Keeps one eagerly created static instance for each type argument T.
/// </summary>
public class SingeltonBase<T> where T : new() {

	public static T Instance = new T();
}
