using System.Collections.Generic;
using System.IO;
using PlayerIOClient;
using PlayerIOClient.Internal;
using Xunit;

/// <summary>
/// A channel of the tests' own that sends nowhere: it reads each call's args back from the bytes
/// they are written as, keeps them with the method id, and answers with an empty reply.
/// </summary>
public sealed class RecordingChannel : identifier117
{
	private readonly List<(int, identifier1045)> sent = new List<(int, identifier1045)>();

	public RecordingChannel()
		: base(null)
	{
	}

	public override string identifier118 { get; set; }

	public override O Call<A, O, E>(int methodId, A args)
	{
		var bytes = new MemoryStream();
		identifier1072.Serialize(bytes, args);
		bytes.Position = 0;
		sent.Add((methodId, identifier1072.Deserialize<A>(bytes)));
		return new O();
	}

	public override void Call<A, O, E>(int methodId, A args, Callback<O> success, Callback<E> error)
	{
		var output = Call<A, O, E>(methodId, args);
		if (success != null) success(output);
	}

	/// <summary>
	/// The args of the index-th call, which must have gone to the method id.
	/// </summary>
	public A Sent<A>(int index, int methodId)
	{
		Assert.Equal(methodId, sent[index].Item1);
		return Assert.IsType<A>(sent[index].Item2);
	}
}
