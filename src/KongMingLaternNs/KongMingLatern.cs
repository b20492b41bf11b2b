/*
 * Simulates sky lanterns that rise, drift with a shared wind direction, turn slowly and are
 * destroyed when their fuel time runs out. Each lantern parents itself under the KongMingLaternMgr
 * singleton when enabled and registers on Start. The manager steps every registered lantern in
 * Update and, unless LockWindDir has locked it, refreshes the wind direction from WindModule every
 * 15 to 59 seconds. When the last lantern unregisters, the manager destroys itself after 5 real
 * seconds unless another lantern registers first, and KongMingLaternModule destroys all lanterns
 * on init and after the player wakes up.
 */
using System.Collections.Generic;
using UnityEngine.SceneManagement;
using UnityEngine;
using Cyrivan;
using UtilNs;
using ScenarioRTL;
using Cyrivan.FrameworkNs;
using Cyrivan.Wind;
using Cyrivan.SleepNs;


namespace Cyrivan.KongMingLaternNs
{
    public class KongMingLatern : MonoBehaviour
    { 
        /// <summary>
        /// Remaining lifetime in seconds, counted down by Simulate.
        /// </summary>
        [SerializeField]
        private float fuel;

        [SerializeField]
        private float acceleration;

        [SerializeField]
        private float maxSpeed;

        [SerializeField]
        private float maxSpeedH = 10;

        [SerializeField]
        private float startSpeed;

        /// <summary>
        /// Upward speed, starting at startSpeed and raised by acceleration while it is below
        /// maxSpeed.
        /// </summary>
        private float ySpeed;

        private Vector3 curWindEffectDir;
        private Vector3 targetWindEffectDir;

        /// <summary>
        /// Random drift chosen with each new wind direction; Simulate uses only its x and z.
        /// </summary>
        Vector3 bonusDir;

        /// <summary>
        /// Height climbed since ResetHeight; it is used only to scale wind influence.
        /// </summary>
        private float curHeight;

        float targetRotSpeed;
        float curRotSpeed;

        float rotChangeTimer;

        float heightEffect;

        private Bounds bounds;

        /// <summary>
        /// Vertical size of the spawned object's local bounds; it stays 0 until SpawnObjectOnMono
        /// has created that object.
        /// </summary>
        public float Height
        {
            get
            {
                return bounds.size.y;
            }
        }

        private SpawnObjectOnMono spawnMono;

        void UpdateHeightEffect()
        {
            // Wind influence grows linearly with climbed height up to 100 units: at a height of 50
            // it is 0.5, and from 100 upward it is 1.
            heightEffect = Mathf.Clamp01(curHeight / 100);
        }

        void Awake()
        {
            ySpeed = startSpeed;

            spawnMono = GetComponent<SpawnObjectOnMono>();

            if (spawnMono != null)
            {
                spawnMono.OnObjectCreated += delegate (GameObject obj)
                {
                    bounds = Util.GetLocalViewBounds(transform);
                };
            }
        }

        void Start()
        {
            ResetHeight();

            KongMingLaternMgr.Instance.Regist(this);
        }

        void OnDestroy()
        {
            // Reads the field, not Instance, because calling Instance during teardown would
            // create a new manager.
            if(KongMingLaternMgr.instance != null)
            {
                KongMingLaternMgr.instance.Unregist(this);
            }
        }

        public void OnEnable()
        {
            KongMingLaternMgr.Instance.BindParent(this);
        }

        public void ResetHeight()
        {
            curHeight = 0;
        }

        public void UpdateDir(Vector3 dir)
        {
            // Directions longer than 1 are normalized and shorter ones keep their length; the
            // result is then scaled by a random power between GlobalMisc.kmlWinPower.x and .y.
            if (dir.sqrMagnitude > 1f)
                dir.Normalize();

            targetWindEffectDir = dir * UnityEngine.Random.Range(Module<GlobalModule>.Self.GlobalMisc.kmlWinPower.x, Module<GlobalModule>.Self.GlobalMisc.kmlWinPower.y);

            var random2d = UnityEngine.Random.insideUnitCircle;

            bonusDir = new Vector3(random2d.x, UnityEngine.Random.Range(0, 0.1f), random2d.y);
        }

        void RandomRot()
        {
            targetRotSpeed = UnityEngine.Random.Range(-10f, 10f);
            // The int overload gives a whole number of seconds from 5 to 29.
            rotChangeTimer = UnityEngine.Random.Range(5, 30);
        }

        public void Simulate(float deltaTime)
        {
            if (!enabled)
                return;

            // Destroy takes effect at the end of the frame, so an expired lantern still moves
            // during this step.
            fuel -= deltaTime;

            if (fuel <= 0f)
            {
                Destroy(gameObject);
            }

            // Speed is raised only while it is below maxSpeed, so it can overshoot maxSpeed by one
            // step.
            if (ySpeed < maxSpeed)
                ySpeed += acceleration * deltaTime;

            float xSpeed = 0f;
            float zSpeed = 0f;

            float heightChange = ySpeed * deltaTime;

            curHeight += heightChange;

            UpdateHeightEffect();

            // Eases toward the target wind by 10% of deltaTime per step, so direction changes take
            // many seconds to show.
            curWindEffectDir = Vector3.Lerp(curWindEffectDir, targetWindEffectDir, deltaTime * 0.1f);

            // Example at heightEffect 0.5: wind counts 1.5 times and drift 1.1 times; at ground
            // level wind counts 0 and only 0.1 times the drift remains.
            float dirInfluence = heightEffect * 3;
            float bonusInfluece = 0.1f + heightEffect * 2;

            xSpeed = curWindEffectDir.x * dirInfluence + bonusDir.x * bonusInfluece;
            zSpeed = curWindEffectDir.z * dirInfluence + bonusDir.z * bonusInfluece;

            Vector3 speedH = new Vector3(xSpeed, 0, zSpeed);
            // Horizontal speed is capped at maxSpeedH, so (12, 0, 16) with maxSpeedH 10 becomes
            // (6, 0, 8); vertical speed is added afterwards and is not capped here.
            if (speedH.sqrMagnitude > maxSpeedH * maxSpeedH)
                speedH = maxSpeedH * speedH.normalized;
            speedH.y = ySpeed;

            transform.position += speedH * deltaTime;

            rotChangeTimer -= deltaTime;


            // rotChangeTimer starts at 0, so the first step already picks a random spin.
            if(rotChangeTimer <= 0)
            {
                RandomRot();
            }
            curRotSpeed = Mathf.Lerp(curRotSpeed, targetRotSpeed, deltaTime * 0.2f);

            transform.Rotate(new Vector3(0, curRotSpeed * deltaTime, 0));
        }

    }

    public class KongMingLaternModule : Module<KongMingLaternModule>
    {
        protected override void OnLoad()
        {
            base.OnLoad();
        }

        protected override void OnInit()
        {
            base.OnInit();

            // Destroys lanterns left over from before this init.
            KongMingLaternMgr.ClearOnInit();

            Module<SleepModule>.Self.AfterPlayerWakeUpEvent += OnWakeUp;
        }

        protected override void OnTerminate()
        {
            base.OnTerminate();

            Module<SleepModule>.Self.AfterPlayerWakeUpEvent -= OnWakeUp;
        }

        void OnWakeUp()
        {
            KongMingLaternMgr.ClearOnInit();
        }
    }

    public class KongMingLaternMgr : MonoBehaviour
    {
        /// <summary>
        /// Backing field that code which must not create the manager reads directly.
        /// </summary>
        internal static KongMingLaternMgr instance;
        public static KongMingLaternMgr Instance
        {
            get
            {
                // Created on first access and kept across scene loads.
                if(instance == null)
                {
                    var go = new GameObject("KongMingLaternMgr");

                    instance = go.AddComponent<KongMingLaternMgr>();

                    DontDestroyOnLoad(go);
                }

                return instance;
            }
        }

        private List<KongMingLatern> laterns = new List<KongMingLatern>();

        WaitForSeconds randomWait;
        Vector3 randomDir;

        Coroutine recycleTask;
        Coroutine windDirRandom;

        /// <summary>
        /// Destroy is deferred, so each lantern's OnDestroy runs after the list is cleared;
        /// Unregist then removes nothing, but TryRecycle still schedules the manager's removal.
        /// </summary>
        public static void ClearOnInit()
        {
            if(instance != null)
            {
                for (int i = 0; i < instance.laterns.Count; i++)
                {
                    if(instance.laterns[i] != null)
                    {
                        Destroy(instance.laterns[i].gameObject);
                    }
                }

                instance.laterns.Clear();
            }
        }

        bool windLock = false;

        [ExposeMethod]
        public void LockWindDir(Vector3 lockDir)
        {
            // Only the first lock stops the random coroutine, and later calls just change the
            // direction; every call pushes the direction to all lanterns at once.
            if(!windLock)
            {
                windLock = true;
                if(windDirRandom!=null)
                    StopCoroutine(windDirRandom);
            }

            randomDir = lockDir;
            SyncDir();
        }

        [ExposeMethod]
        public void UnlockWindDir()
        {
            if(windLock)
            {
                windLock = false;
                windDirRandom = StartCoroutine(DirRandom());
            }
        }

        void SyncDir()
        {
            for (int i = 0; i < laterns.Count; i++)
            {
                laterns[i].UpdateDir(randomDir);
            }
        }

        void OnEnable()
        {
            // Random wind starts as soon as the manager is enabled unless a lock is active.
            if (!windLock)
                windDirRandom = StartCoroutine(DirRandom());
        }

        void OnDestroy()
        {
            if(!windLock)
            {
                if (windDirRandom != null)
                    StopCoroutine(windDirRandom);
            }

            if (instance == this)
                instance = null;
        }

        public void BindParent(KongMingLatern latern)
        {
            latern.transform.parent = transform;
        }

        public void Regist(KongMingLatern latern)
        {
            laterns.Add(latern);

            // A new lantern takes the current direction at once instead of waiting for the next
            // change.
            latern.UpdateDir(randomDir);

            // A new lantern cancels a pending self-destruction.
            if(recycleTask != null && laterns.Count > 0)
            {
                Singleton<CoroutineMgr>.Instance.StopCoroutine(recycleTask);
                recycleTask = null;
            }
        }

        public void Unregist(KongMingLatern latern)
        {
            laterns.Remove(latern);

            TryRecycle();
        }

        void TryRecycle()
        {
            if(laterns.Count <= 0 && recycleTask == null)
            {
                // Runs on CoroutineMgr, and Regist stops it through the same instance.
                recycleTask = Singleton<CoroutineMgr>.Instance.StartCoroutine(Recycle());
            }
        }

        System.Collections.IEnumerator Recycle()
        {
            yield return new WaitForSecondsRealtime(5);

            Destroy(gameObject);
        }

        System.Collections.IEnumerator DirRandom()
        {
            // The int overload waits a whole number of seconds from 15 to 59.
            randomWait = new WaitForSeconds(UnityEngine.Random.Range(15, 60));

            // The loop ends once WindModule has no instance.
            while(Module<WindModule>.Self != null)
            {
                randomDir = Module<WindModule>.Self.GetDir();
                SyncDir();

                yield return randomWait;

                randomWait = new WaitForSeconds(UnityEngine.Random.Range(15, 60));
            }
        }

        void Update()
        {
            // Uses scaled deltaTime, so lanterns freeze when the time scale is 0; Destroy inside
            // Simulate is deferred, so this loop never sees the list change.
            for (int i = 0; i < laterns.Count; i++)
            {
                laterns[i].Simulate(Time.deltaTime);
            }
        }
    }
}
