namespace Cyrivan.EnvironmentNs
{
    /// <summary>
    /// Agent notified on entering and exiting an environment.
    /// </summary>
    public interface IEnvAgent
    {
        void Enter();
        void Exit();
    }
}
