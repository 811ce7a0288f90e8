using System;
using UnityEngine;

namespace RaldeRa.UnityCommon
{
//Only use this script on an object that already has a UIPanel.
[RequireComponent(typeof(UIPanel))]
public class UIParticleSystemController : ParticleSystemController
{
	/// <summary>
	/// One entry per system after the first, holding its queue offset above the panel's starting
	/// queue.
	/// </summary>
	private int[] _renderQueueOffsets = null;
	private UIPanel _panel = null;

	protected void Awake()
	{
		base.Awake();
		
		_panel = GetComponent<UIPanel>();
		
		RefreshRenderQueues();
	}

	protected void OnEnable()
	{
		RefreshRenderQueues();
	}

	public void RefreshRenderQueues()
	{
		var systems = GetSystems();
		int systemsLength = systems.Length;
		
		if (_panel != null && systemsLength > 0)
		{
			// Sorted ascending by render queue so equal queues sit together and groups can be
			// counted in order.
			Array.Sort( systems, (p0, p1) => p0.GetComponent<Renderer>().material.renderQueue.CompareTo(p1.GetComponent<Renderer>().material.renderQueue) );

			int mat1RenderQ = systems[0].GetComponent<Renderer>().material.renderQueue;
			_renderQueueOffsets = new int[systemsLength - 1];
			
			//If all of the particleSystem materials have the same RenderQueue, render them all in one pass.
			//Otherwise, sort the particleSystems into groups by their RenderQueues, and render in multiple passes.
			int renderQueueSkipCount = 1;
			for (int i = 1; i < systemsLength; i++)
			{
				var system = systems[i];
				int sysMatRenderQ = system.GetComponent<Renderer>().material.renderQueue;
				// Each new higher queue starts a new group. Queues 3000, 3000, 3010, 3020 give
				// offsets 0, 1, 2 and a skip count of 3.
				if (sysMatRenderQ > mat1RenderQ)
				{
					renderQueueSkipCount++;
					mat1RenderQ = sysMatRenderQ;
				}
				
				// Members of the first group get offset 0 and share the starting queue with
				// systems[0].
				_renderQueueOffsets[i - 1] = renderQueueSkipCount - 1;
			}
			
			//If multiple rendering passes are necessary, SkipXRQ is used instead of StartingRQ.
			//The number of skips is the amount of material batches, and all non-first batches will be automatically offset by StartingRQ + SkipXRQ.
			_panel.renderQueueSkipCount = renderQueueSkipCount;
			_panel.renderQueue = UIPanel.RenderQueue.Skip;
		}
	}

	public void UpdateRenderQueues()
	{
		var systems = GetSystems();
		int systemsLength = systems.Length;

		// Offsets come from RefreshRenderQueues and assume the same systems in the same sorted
		// order.
		if (_panel != null && systemsLength > 0)
		{
			int startingRenderQueue = _panel.startingRenderQueue;
			systems[0].GetComponent<Renderer>().material.renderQueue = startingRenderQueue;
			
			for (int i = 1; i < systemsLength; i++)
			{
				//Get the particleSystem's renderer, and set its material's RenderQueue.
				var system = systems[i];
				// Keeps each system's relative order while moving the whole set to follow the
				// panel's queue.
				system.GetComponent<Renderer>().material.renderQueue = startingRenderQueue + _renderQueueOffsets[i - 1];
			}
		}
	}
}
}
