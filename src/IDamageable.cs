/// <summary>
/// Lets code deal integer damage to any component implementing it.
/// </summary>
public interface IDamageable
{
	void TakeDamage(int amount);
}
