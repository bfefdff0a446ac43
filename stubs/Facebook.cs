// Stand-in for the Facebook SDK for Unity, a sign-in service that is not rebuilt here. Nobody is
// logged in until the host's login command or a test calls FB.LogIn. FB.API serves the Graph calls
// the game makes for that one player, answering through the callback during the call.
using System.Collections.Generic;
using System.Text.Json;

namespace Facebook
{
	public enum HttpMethod { GET, POST }
}

namespace Facebook.Unity
{
	/// <summary>The newer SDK's namespace; nothing in it is called.</summary>
	public interface IResult { }
}

public delegate void FacebookDelegate(FBResult result);

public class FBResult
{
	public string Text;
}

public static class FB
{
	static string player;
	static int? score;

	public static bool IsLoggedIn
	{
		get { return player != null; }
	}

	public static void LogIn(string name)
	{
		player = name;
	}

	/// <summary>Logs out and forgets the stored score.</summary>
	public static void LogOut()
	{
		player = null;
		score = null;
	}

	/// <summary>A POST to "/me/scores" stores the form's "score"; a GET of "/me/scores" or "/app/scores" lists it.</summary>
	public static void API(string query, Facebook.HttpMethod method, FacebookDelegate callback = null, Dictionary<string, string> formData = null)
	{
		var result = new FBResult();
		string error = null;
		if (!IsLoggedIn)
			error = "not logged in";
		else if (method == Facebook.HttpMethod.POST && query == "/me/scores")
		{
			score = int.Parse(formData["score"]);
			result.Text = "true";
		}
		else if (method == Facebook.HttpMethod.GET && (query == "/me/scores" || query == "/app/scores"))
		{
			var data = new List<object>();
			if (score.HasValue)
				data.Add(new Dictionary<string, object> { ["score"] = score.Value, ["user"] = new Dictionary<string, object> { ["name"] = player } });
			result.Text = JsonSerializer.Serialize(new Dictionary<string, object> { ["data"] = data });
		}
		else
			error = "unsupported call " + method + " " + query;
		if (error != null)
			result.Text = JsonSerializer.Serialize(new Dictionary<string, object> { ["error"] = new Dictionary<string, string> { ["message"] = error } });
		if (callback != null)
			callback(result);
	}
}
