using System.Threading;
using System.Threading.Tasks;

namespace Core.Agent;

/// <summary>Sends one chat message to an agent. The library's caller hands in the client.</summary>
public interface IAgentChatClient
{
    Task<AgentChatResponse?> SendAsync(AgentChatRequest request, CancellationToken cancellationToken);
}

public sealed class AgentChatRequest
{
    public string Message { get; init; } = string.Empty;
}

/// <summary>The agent's answer: its Reply, or an Error where it has none.</summary>
public sealed class AgentChatResponse
{
    public string? Reply { get; init; }
    public string? Error { get; init; }
}
