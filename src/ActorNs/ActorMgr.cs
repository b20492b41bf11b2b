using System.Collections;
using System.Collections.Generic;
using Cyrivan.FrameworkNs;
using UnityEngine;

namespace Cyrivan.ActorNs
{
	/// <summary>
	/// Makes the actors of the "Actor" table, keeps them by id and runs their actions each frame.
	/// </summary>
	public class ActorMgr : Module<ActorMgr>
	{
		private readonly Dictionary<int, Actor> actors = new Dictionary<int, Actor>();

		protected override void OnInit()
		{
			base.OnInit();
			var reader = CreateConfigReader<ActorProtoData>("Actor");
			for (int i = 0; i < reader.Count; i++)
			{
				actors[reader[i].id] = new Actor(reader[i]);
			}
		}

		protected override void OnLoad()
		{
			base.OnLoad();
			StartCoroutine(UpdateActors());
		}

		private IEnumerator UpdateActors()
		{
			while (true)
			{
				foreach (var actor in actors.Values)
				{
					actor.Update(Time.deltaTime);
				}
				yield return null;
			}
		}

		public Actor GetActor(int id)
		{
			Actor actor;
			return actors.TryGetValue(id, out actor) ? actor : null;
		}
	}
}
