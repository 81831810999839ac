/*
 * Animates one property of a UI element or sprite with DOTween: its anchored or local position,
 * rotation, scale, size delta or color, moving between show and hide values. Each enabled instance
 * registers itself in a static list, and the static methods act on every registered instance whose
 * tweenName matches, so one name drives a whole group. Show and Hide set the isShow/isHide flags,
 * activate rootTarget, kill the previous tween and start a new one whose completion runs
 * TweenOver. TweenOver then sets rootTarget's final active state and may start another named group
 * after a delay. SetShow, SetTarget and SetHide jump straight to the start, target or hide values
 * without animating.
 */
using UnityEngine;
using DG.Tweening;
using UnityEngine.UI;
using System.Collections.Generic;

/// <summary>
/// 在YILIUI框架中使用的滚动负责脚本
/// </summary>
public class UITween : MonoBehaviour
{
	/// <summary>
	/// Nothing in this class reads it.
	/// </summary>
	public static bool ShowDebug = true;

	//当舞台中存在正在播放的滚动物体时，将移动的UI储存在这个列表中
	private static List<UITween> totalTweenList = new List<UITween>();

	/// <summary>
	/// 面板中的UIType不写在YiliUIEnumHelper中，LanvozaUIEnumHelper只表示窗体层级关系
	/// </summary>
	public enum UITweenType
	{
		/// <summary>
		/// The chosen value selects the branch in Show, Hide, SetShow, SetTarget and SetHide.
		/// uiRectTransfrom animates sizeDelta, and uiColor animates the Graphic or the
		/// SpriteRenderer color depending on isSprite.
		/// </summary>
		uiPosition,uiScale,uiRotate,uiRectTransfrom,uiColor
	}

	#region 默认参数
	public UITweenType tweenType;
	public float showTime=0.5f;
	/// <summary>
	/// Used both as the tween delay and as the delay before the YILIUIShow message, so the message
	/// is sent when the motion begins rather than when Show is called.
	/// </summary>
	public float showDelayTime=0f;
	public float hideTime=0.5f;
	public float hideDelayTime=0;
	public Ease showEase=Ease.Linear;
	/// <summary>
	/// Replaces showEase only while useShowAnmation is true; hideAnimationgCurve pairs with
	/// useHideAnmation the same way.
	/// </summary>
	public AnimationCurve showAnimationCurve=new AnimationCurve();
	public AnimationCurve hideAnimationgCurve=new AnimationCurve();
	public Ease hideEase=Ease.Linear;
	/// <summary>
	/// Passed to SetUpdate and to DOVirtual.DelayedCall, so when true both the tweens and the
	/// delayed messages and chain calls run on unscaled time and keep going while Time.timeScale is
	/// 0.
	/// </summary>
	public bool ignoreTimeScale=true;
	/// <summary>
	/// Group key for the static methods. They return at once for an empty id, so an unnamed
	/// instance can only be driven through its own methods.
	/// </summary>
	public string tweenName=string.Empty;
	private RectTransform rectTransform;private Graphic image;
	#endregion

	/// <summary>
	/// 单个UI动画循环次数
	/// </summary>
	public int showLoopTime=1;
	public int hideLoopTime=1;
	
	#region 循环动画类型 循环方式-------------
	/// <summary>
	/// 需要循环播放的动画类型
	/// </summary>
	public LoopType showLoopType;
	/// <summary>
	/// 返程动画的循环类型
	/// </summary>
	public LoopType hideLoopType;
	#endregion

	// Use this for initialization
	void Awake ()
	{
		// Resets the flag and caches the RectTransform, then applies rootTarget's state from the
		// serialized isShow/isHide flags, so the object starts in the state those saved flags
		// describe.
		isTweening=false;
		rectTransform=GetComponent<RectTransform>();
		SetActive();
	}
	void Start()
	{
		// autoPlay plays only this instance, while autoPlayThisID plays every registered instance
		// with the same name; OnEnable has already registered this one. If both are set, this
		// instance runs Show twice, and the second call kills the first tween.
		if(autoPlay)Show();
		if(autoPlayThisID)ShowTween(tweenName);
	}

	/// <summary>
	/// 如果这个对象上控制了UI，在动画开始时自动显示或者隐藏
	/// </summary>
	private void SetActive()
	{
		// With isShow set the root follows showActive, and with isHide set it follows hideActive.
		// If both flags are true, the hide check runs last and wins; if neither is set, nothing
		// changes. Example: after Hide with hideActive false, TweenOver deactivates rootTarget.
		if(rootTarget)
		{
			if(isShow)
			{
				if(showActive)rootTarget.SetActive(true);
				else rootTarget.SetActive(false);
			}
			if(isHide)
			{
				if(hideActive)rootTarget.SetActive(true);
				else rootTarget.SetActive(false);
			}
		}
	}

	/// <summary>
	/// 特化获取实际上用到的RectTransform（GetComponent较慢）
	/// </summary>
	public RectTransform GetRectTrandform()
	{
		// The Unity null check also re-fetches after the cached component is destroyed. If the
		// object has no RectTransform this returns null, and the position or size branches that
		// use it throw.
		if(rectTransform==null)
			rectTransform=GetComponent<RectTransform>();
		return rectTransform;
	}
	/// <summary>
	/// 获取实际上用到的Graphic
	/// </summary>
	public Graphic GetImage()
	{
		// Same lazy caching as GetRectTrandform; without a Graphic on the object the uiColor
		// branches with isSprite false throw.
		if(image==null)
			image=GetComponent<Graphic>();
		return image;
	}
	/// <summary>
	/// 获取物体上的SpriteRenderer
	/// </summary>
	public SpriteRenderer GetSpriteRender()
	{
		// Not cached, so each call runs GetComponent again.
		return GetComponent<SpriteRenderer>();
	}
	/// <summary>
	/// 是否使用自动播放动画控制动画
	/// </summary>
	public bool autoPlay;
	/// <summary>
	/// 是否自动播放此ID的动画
	/// </summary>
	public bool autoPlayThisID;

	#region 同名动画播放
	/// <summary>
	/// 播放物体上所有名称相同的动画
	/// </summary>
	public void ShowAllThisName()
	{
		// Skipped while this instance is already in the show state; otherwise every instance with
		// this name plays, this one included.
		if(!isShow)ShowTween(tweenName);
	}
	/// <summary>
	/// 播放物体上所有名称相同的动画(隐藏)
	/// </summary>
	public void HideAllThisName()
	{
		// Mirror of ShowAllThisName for the hide state.
		if(!isHide)HideTween(tweenName);
	}
	#endregion

	#region 显示动画/隐藏动画
	/// <summary>
	/// 动画正在运行
	/// </summary>
	public bool isTweening;
	/// <summary>
	/// The tween that the last Show or Hide started. The next one kills it, so its end cannot
	/// clear isTweening or chain while the newer tween runs.
	/// </summary>
	private Tweener playingTween;


	#region 相对坐标/绝对坐标

	/// <summary>
	/// 相对坐标，真正的坐标=原始位置+设置位置
	/// </summary>
	public bool isRelated;

	#endregion

	#region 位移参数
	/// <summary>
	/// 是否使用RectTransform中的坐标（UGUI）
	/// </summary>
	public bool isTransfromPosition;
	/// <summary>
	/// Read as anchoredPosition3D unless isTransfromPosition is set, in which case they are
	/// localPosition. A non-relative Hide starts from showTargetPosition.
	/// </summary>
	public Vector3 showStartPosition,showTargetPosition;
	public Vector3 hidePosition;
	#endregion
	
	#region 旋转参数
	public Vector3 showStartAngle,showTargetAngle;
	public Vector3 hideAngle;
	#endregion
	
	#region 大小参数
	public Vector3 showStartScale,showTargetScale;
	public Vector3 hideScale;
	#endregion
	
	#region UI尺寸
	public Vector2 showStartSize,showTargetSize;
	public Vector2 hideSize;
	#endregion
	
	#region 颜色参数
	/// <summary>
	/// 是否为根据Sprite改变颜色还是UI改变颜色
	/// </summary>
	public bool isSprite;
	public Color showStartColor,showTargetColor;
	public Color hideColor;
	#endregion

	#region 播放/完成状态

	#region 播放状态
	/// <summary>
	/// 进入时关联物体状态
	/// </summary>
	public bool isShow;
	/// <summary>
	/// 退出时关联物体状态
	/// </summary>
	public bool isHide;
	#endregion

	#region 播放完成调用
	/// <summary>
	/// Gates only the chaining in TweenOver; rootTarget activation there runs either way.
	/// </summary>
	public bool useTweenOverCall;
	/// <summary>
	/// 一个进入动画播放完毕之后自动播放另一个动画
	/// </summary>
	public string ShowOverNextIDToPlayer=string.Empty;
	/// <summary>
	/// 一个退出动画播放完毕之后自动播放另一个动画
	/// </summary>
	public string HideOverNextIDToPlayer=string.Empty;

	/// <summary>
	/// 播放下一个动画的时候使用进入动画还是退出动画
	/// </summary>
	public bool showOverIsUseShow=true;
	/// <summary>
	/// 播放下一个动画的时候使用进入动画还是退出动画
	/// </summary>
	public bool HideOverIsUseShow=true;

	/// <summary>
	/// 动画播放完成之后还需要等待多久开始播放其他动画
	/// </summary>
	public float ShowOverNextIDToPlayerDelay=0f;
	/// <summary>
	/// 动画播放完成之后还需要等待多久开始播放其他动画
	/// </summary>
	public float HideOverNextIDToPlayerDelay=0;
	#endregion

	#region 动画结束状态激活/关闭物体
	/// <summary>
	/// 动画播放结束后关联物体的激活状态
	/// </summary>
	public bool showActive=true;
	/// <summary>
	/// 动画播放结束后关联物体的激活状态
	/// </summary>
	public bool hideActive=true;
	/// <summary>
	/// 控制不能激活时或者物体被强制激活时控制的物体
	/// </summary>
	public GameObject rootTarget;
	#endregion
	#endregion
	
	
	#region 动画事件
	/// <summary>
	/// 播放进入动画
	/// </summary>
	public void Show()
	{
		// Activates the root first so the animation is visible even when the root was off. Its
		// final state is set later by SetActive in TweenOver.
		if(rootTarget)rootTarget.SetActive(true);
		isShow=true;isHide=false;
		// DOTween's Kill does not run OnComplete by default, so the replaced tween never reaches
		// TweenOver.
		if(playingTween!=null)playingTween.Kill();

		//进入动画播放之前播放的事件
		DOVirtual.DelayedCall(showDelayTime,()=>
		{
			SendMessage("YILIUIShow",SendMessageOptions.DontRequireReceiver);
		},ignoreTimeScale);
		
		Tweener tweenResult=null;

		#region 全部的移动
		switch(tweenType)
		{
		case UITweenType.uiPosition:
	
			if(!isTransfromPosition)
			{
				// Without isRelated the element snaps to the start value, so every Show starts
				// from the same point. With isRelated the target is added to the current value
				// when the tween starts: from x 0 with a target of 100 it ends at 100, and a
				// second Show from there ends at 200.
				if(!isRelated)GetRectTrandform().anchoredPosition3D=showStartPosition;
				tweenResult=GetRectTrandform().DOAnchorPos3D(showTargetPosition,showTime).SetDelay(showDelayTime).SetLoops(showLoopTime,showLoopType).SetUpdate(ignoreTimeScale).SetRelative(isRelated).OnComplete(TweenOver);
				// Set as soon as the tween is created, so GetIsTweening already reports true
				// during the delay.
				isTweening=true;
			}
			else
			{
				if(!isRelated)transform.localPosition=showStartPosition;
				tweenResult=transform.DOLocalMove(showTargetPosition,showTime).SetDelay(showDelayTime).SetLoops(showLoopTime,showLoopType).SetUpdate(ignoreTimeScale).SetRelative(isRelated).OnComplete(TweenOver);
				isTweening=true;
			}
			break;
		case UITweenType.uiRotate:
			if(!isRelated)
				transform.localEulerAngles=showStartAngle;

			// DOLocalRotate's default mode takes the shortest route, so a target of (0,0,270) from
			// zero turns -90 degrees rather than +270.
			tweenResult=transform.DOLocalRotate(showTargetAngle,showTime).SetDelay(showDelayTime).SetLoops(showLoopTime,showLoopType).SetUpdate(ignoreTimeScale).SetRelative(isRelated).OnComplete(TweenOver);
			isTweening=true;
			break;
		case UITweenType.uiScale:
			if(!isRelated)
				transform.localScale=showStartScale;
			
			tweenResult=transform.DOScale(showTargetScale,showTime).SetDelay(showDelayTime).SetLoops(showLoopTime,showLoopType).SetUpdate(ignoreTimeScale).SetRelative(isRelated).OnComplete(TweenOver);
			isTweening=true;
			break;
		case UITweenType.uiRectTransfrom:
			if(!isRelated)
				GetRectTrandform().sizeDelta=showStartSize;
			tweenResult=GetRectTrandform().DOSizeDelta(showTargetSize,showTime).SetDelay(showDelayTime).SetLoops(showLoopTime,showLoopType).SetUpdate(ignoreTimeScale).SetRelative(isRelated).OnComplete(TweenOver);
			isTweening=true;
			break;
		// Color tweens on a Graphic require a Graphic component, and the SpriteRenderer branch
		// requires a SpriteRenderer; either one missing throws.
		case UITweenType.uiColor:
			if(!isSprite)
			{
				if(!isRelated)
					GetImage().color=showStartColor;
				tweenResult=GetImage().DOColor(showTargetColor,showTime).SetDelay(showDelayTime).SetLoops(showLoopTime,showLoopType).SetUpdate(ignoreTimeScale).SetRelative(isRelated).OnComplete(TweenOver);
				isTweening=true;
			}
			else
			{
				if(!isRelated)
					GetSpriteRender().color=showStartColor;
				tweenResult=GetSpriteRender().DOColor(showTargetColor,showTime).SetDelay(showDelayTime).SetLoops(showLoopTime,showLoopType).SetUpdate(ignoreTimeScale).SetRelative(isRelated).OnComplete(TweenOver);
				isTweening=true;
			}
			break;
		}
		// Stored even when null. No case matching leaves it null, in which case the ease step is
		// skipped and isTweening keeps its old value.
		playingTween=tweenResult;
		if(tweenResult!=null)
		{
			// SetEase with a curve replaces any Ease value, so only one of the two settings takes
			// effect per tween.
			if(useShowAnmation)
			{
				tweenResult.SetEase(showAnimationCurve);
			}
			else 
			{
				tweenResult.SetEase(showEase);
			}
		}
		#endregion
	}

	#region 进入动画结束调用的方法
	public bool useShowAnmation;
	public bool useHideAnmation;
	/// <summary>
	/// 显示进入下一个动画
	/// </summary>
	private void ShowOverPlayNextTween()
	{
		// Picks Show or Hide for the next group. If that group includes this instance, the chain
		// fires again on every completion and keeps looping.
		if(showOverIsUseShow)ShowTween(ShowOverNextIDToPlayer);
		else HideTween(ShowOverNextIDToPlayer);
	}

	/// <summary>
	/// 显示退程动画
	/// </summary>
	private void HideOverPlayNextTween()
	{
		if(HideOverIsUseShow)ShowTween(HideOverNextIDToPlayer);
		else HideTween(HideOverNextIDToPlayer);
	}

	/// <summary>
	/// Disabled instances leave the list and become invisible to the static name methods.
	/// Deactivating a rootTarget that contains this object removes it too.
	/// </summary>
	private void OnDisable()
	{
		RemoveTweenFromList(this);
	}
	/// <summary>
	/// The Contains check in AddTweenToList keeps repeated enables from adding duplicates.
	/// </summary>
	private void OnEnable()
	{
		AddTweenToList(this);
	}
	#endregion


	/// <summary>
	/// 动画播放结束之后调用的方法
	/// impleads this method according to need
	/// </summary>
	private void TweenOver()
	{
		// isShow and isHide were set by whichever Show or Hide started this tween, so they decide
		// which rootTarget state and which chain apply here.
		isTweening=false;
		SetActive();
		if(useTweenOverCall)
		{
			#region 循环进入动画
			if(isShow)
			{
				if(ShowOverNextIDToPlayer!=string.Empty)
				{
					// A delay of exactly zero runs the next group inside this completion callback
					// instead of scheduling it. The delayed call is not stored, so a later Show or
					// Hide does not cancel it.
					if(ShowOverNextIDToPlayerDelay!=0)
					{
						DOVirtual.DelayedCall(ShowOverNextIDToPlayerDelay,ShowOverPlayNextTween,ignoreTimeScale);
					}
					else 
					{
						ShowOverPlayNextTween();
					}
				}
			}
			#endregion
			#region 循环退出动画
			if(isHide)
			{
				if(HideOverNextIDToPlayer!=string.Empty)
				{
					if(HideOverNextIDToPlayerDelay!=0)
					{
						DOVirtual.DelayedCall(HideOverNextIDToPlayerDelay,HideOverPlayNextTween,ignoreTimeScale);
					}
					else 
					{
						HideOverPlayNextTween();
					}
				}
			}
			#endregion
		}
	}
	/// <summary>
	/// 播放退出动画
	/// </summary>
	public void Hide()
	{
		// Hide also turns the root on first, so a hidden root becomes visible for the exit motion;
		// hideActive false turns it off again when the tween completes.
		if(rootTarget)rootTarget.SetActive(true);
		isShow=false;isHide=true;
		if(playingTween!=null)playingTween.Kill();
		
		//退出动画播放之前播放的事件
		DOVirtual.DelayedCall(hideDelayTime,()=>
		{
			SendMessage("YILIUIHide",SendMessageOptions.DontRequireReceiver);
		},ignoreTimeScale);
		
		Tweener tweenResult=null;

		#region 全部的移动
		switch(tweenType)
		{
		case UITweenType.uiPosition:
			if(!isTransfromPosition)
			{
				// Without isRelated, Hide starts from the show target, not the current value, so a
				// Hide called mid-Show first jumps to the show end point.
				if(!isRelated)GetRectTrandform().anchoredPosition3D=showTargetPosition;
				tweenResult=GetRectTrandform().DOAnchorPos3D(hidePosition,hideTime).SetLoops(hideLoopTime,hideLoopType) .SetDelay(hideDelayTime).SetUpdate(ignoreTimeScale).SetRelative(isRelated).OnComplete(TweenOver);
				isTweening=true;
			}
			else
			{
				if(!isRelated)transform.localPosition=showTargetPosition;
				tweenResult=transform.DOLocalMove(hidePosition,hideTime).SetLoops(hideLoopTime,hideLoopType) .SetDelay(hideDelayTime).SetUpdate(ignoreTimeScale).SetRelative(isRelated).OnComplete(TweenOver);
				isTweening=true;
			}
			break;
		case UITweenType.uiRotate:
			if(!isRelated)transform.localEulerAngles=showTargetAngle;
			tweenResult=transform.DOLocalRotate(hideAngle,hideTime).SetLoops(hideLoopTime,hideLoopType) .SetDelay(hideDelayTime).SetUpdate(ignoreTimeScale).SetRelative(isRelated).OnComplete(TweenOver);
			isTweening=true;
			break;
		case UITweenType.uiScale:
			if(!isRelated)transform.localScale=showTargetScale;
			tweenResult=transform.DOScale(hideScale,hideTime).SetLoops(hideLoopTime,hideLoopType).SetDelay(hideDelayTime).SetUpdate(ignoreTimeScale).SetRelative(isRelated).OnComplete(TweenOver);
			isTweening=true;
			break;
		case UITweenType.uiRectTransfrom:
			if(!isRelated) GetRectTrandform().sizeDelta=showTargetSize;
			tweenResult=GetRectTrandform().DOSizeDelta(hideSize,hideTime).SetLoops(hideLoopTime,hideLoopType) .SetDelay(hideDelayTime).SetUpdate(ignoreTimeScale).SetRelative(isRelated).OnComplete(TweenOver);
			isTweening=true;
			break;
		case UITweenType.uiColor:
			if(!isSprite)
			{
				if(!isRelated)GetImage().color=showTargetColor;
				tweenResult=GetImage().DOColor(hideColor,hideTime) .SetLoops(hideLoopTime,hideLoopType).SetDelay(hideDelayTime).SetUpdate(ignoreTimeScale).SetRelative(isRelated).OnComplete(TweenOver);
				isTweening=true;
			}
			else
			{
				if(!isRelated)GetSpriteRender().color=showTargetColor;
				tweenResult=GetSpriteRender().DOColor(hideColor,hideTime) .SetLoops(hideLoopTime,hideLoopType).SetDelay(hideDelayTime).SetUpdate(ignoreTimeScale).SetRelative(isRelated).OnComplete(TweenOver);
				isTweening=true;
			}
			
			break;
		}
		playingTween=tweenResult;
		if(tweenResult!=null)
		{
			if(useHideAnmation)
			{
				tweenResult.SetEase(hideAnimationgCurve);
			}
			else 
			{
				tweenResult.SetEase(hideEase);
			}
		}
		#endregion
	}
	/// <summary>
	/// Places start values but sets isHide, so SetActive applies hideActive. DOTween.Kill on the
	/// transform stops every tween on that transform, including those from other components, but
	/// not the delayed messages or chain calls.
	/// </summary>
	public void SetShow()
	{
		isHide=true;isShow=false;
		switch(tweenType)
		{
		case UITweenType.uiPosition:
			
			DOTween.Kill(transform);
			if(!isTransfromPosition)
			{
				GetRectTrandform().anchoredPosition3D=showStartPosition;
			}
			else
			{
				transform.localPosition=showStartPosition;
			}
			isTweening=false;
			
			break;
		case UITweenType.uiRotate:
			
			DOTween.Kill(transform);
			transform.localEulerAngles=showStartAngle;
			isTweening=false;
			
			break;
		case UITweenType.uiScale:
			
			DOTween.Kill(transform);
			transform.localScale=showStartScale;
			isTweening=false;
			
			break;
		case UITweenType.uiRectTransfrom:
			
			DOTween.Kill(GetRectTrandform());
			GetRectTrandform().sizeDelta=showStartSize;
			isTweening=false;
			
			break;
		case UITweenType.uiColor:
			if(!isSprite)
			{
				DOTween.Kill(GetImage());
				GetImage().color=showStartColor;
				isTweening=false;
			}
			else
			{
				DOTween.Kill(GetSpriteRender());
				GetSpriteRender().color=showStartColor;
				isTweening=false;
			}
			break;
		}
		SetActive();
	}
	/// <summary>
	/// Places the show target values and sets isShow, so SetActive applies showActive.
	/// </summary>
	public void SetTarget()
	{
		isShow=true;isHide=false;
		switch(tweenType)
		{
		case UITweenType.uiPosition:
			
			DOTween.Kill(transform);
			if(!isTransfromPosition)
			{
				GetRectTrandform().anchoredPosition3D=showTargetPosition;
			}
			else
			{
				transform.localPosition=showTargetPosition;
			}
			isTweening=false;
			
			break;
		case UITweenType.uiRotate:
			
			DOTween.Kill(transform);
			transform.localEulerAngles=showTargetAngle;
			isTweening=false;
			
			break;
		case UITweenType.uiScale:
			
			DOTween.Kill(transform);
			transform.localScale=showTargetScale;
			isTweening=false;
			
			break;
		case UITweenType.uiRectTransfrom:
			
			DOTween.Kill(GetRectTrandform());
			GetRectTrandform().sizeDelta=showTargetSize;
			isTweening=false;
			
			break;
		case UITweenType.uiColor:
			if(!isSprite)
			{
				DOTween.Kill(GetImage());
				GetImage().color=showTargetColor;
				isTweening=false;
			}
			else
			{
				DOTween.Kill(GetSpriteRender());
				GetSpriteRender().color=showTargetColor;
				isTweening=false;
			}
			break;
		}
		SetActive();
	}
	/// <summary>
	/// Places the hide values and sets isHide, so the root follows hideActive.
	/// </summary>
	public void SetHide()
	{
		isShow=false;isHide=true;

		switch(tweenType)
		{
		case UITweenType.uiPosition:
			
			DOTween.Kill(transform);
			if(!isTransfromPosition)
			{
				GetRectTrandform().anchoredPosition3D=hidePosition;
			}
			else
			{
				transform.localPosition=hidePosition;
			}
			isTweening=false;
			
			break;
		case UITweenType.uiRotate:
			
			DOTween.Kill(transform);
			transform.localEulerAngles=hideAngle;
			isTweening=false;
			
			break;
		case UITweenType.uiScale:
			
			DOTween.Kill(transform);
			transform.localScale=hideScale;
			isTweening=false;
			
			break;
		case UITweenType.uiRectTransfrom:
			
			DOTween.Kill(GetRectTrandform());
			GetRectTrandform().sizeDelta=hideSize;
			isTweening=false;
			
			break;
		case UITweenType.uiColor:
			if(!isSprite)
			{
				DOTween.Kill(GetImage());
				GetImage().color=hideColor;
				isTweening=false;
			}
			else
			{
				DOTween.Kill(GetSpriteRender());
				GetSpriteRender().color=hideColor;
				isTweening=false;
			}
			break;
		}
		SetActive();
	}
	#endregion
	#endregion

	#region 可以播放同名动画
	/// <summary>
	/// 播放运动画（如果该物体已经在运动根据逻辑播放动画）
	/// </summary>
	public void ShowUIByName()
	{
		// Plays the whole group sharing this instance's name, this instance included.
		ShowTween(tweenName);
	}
	/// <summary>
	/// 隐藏UI（如果此物体正在运动，则将其反向书运行）
	/// </summary>
	public void HideUIByName()
	{
		HideTween(tweenName);
	}

	/// <summary>
	/// 播放运动画（如果已经在运动继续运动）
	/// </summary>
	/// <param name="tweenId">Tween identifier.</param>
	public static void ShowTween(string tweenId)
	{
		// The loop rereads Count on each pass. If Show activates a rootTarget that enables more
		// matching instances, they are appended to the list and shown in the same call.
		if(tweenId==string.Empty)
			return;
		for(int i=0;i<totalTweenList.Count;i++)
		{
			if(totalTweenList[i].tweenName==tweenId)
			{
				totalTweenList[i].Show();
			}
		}
	}
	/// <summary>
	/// Hides the tween.
	/// </summary>
	/// <param name="tweenId">Tween identifier.</param>
	public static void HideTween(string tweenId)
	{
		if(tweenId==string.Empty)
			return;
		// Same pattern as ShowTween, calling Hide on each match.
		for(int i=0;i<totalTweenList.Count;i++)
		{
			if(totalTweenList[i].tweenName==tweenId){
				totalTweenList[i].Hide();
			}
		}
	}
	/// <summary>
	/// 判断一个滚动是否在滚动中
	/// </summary>
	/// <returns><c>true</c> if a tween with the specified tweenId is playing; otherwise, <c>false</c>.</returns>
	/// <param name="tweenId">Tween identifier.</param>
	public static bool GetIsTweening(string tweenId)
	{
		// Returns true as soon as any matching instance is flagged. A tween with infinite loops
		// keeps its flag set until a Set method clears it.
		if(tweenId==string.Empty)
			return false;
		for(int i=0;i<totalTweenList.Count;i++)
		{
			if(totalTweenList[i].tweenName==tweenId&&totalTweenList[i].isTweening)
			{
				return true;
			}
		}
		return false;
	}
	#endregion

	#region 快速设定某个动画最终结果方法
	/// <summary>
	/// 将该UI直接播放到某个地方
	/// </summary>
	/// <param name="tweenId">Tween identifier.</param>
	public static void SetTweenShow(string tweenId)
	{
		if(tweenId==string.Empty)
			return;
		// Outside play mode the scene is searched instead of the list. FindObjectsOfType returns
		// only active objects, so the second search also reaches instances that the first pass
		// activated through rootTarget. Instances found both times are set twice with the same
		// result.
		if(!Application.isPlaying)
		{
			UITween[] tweens=GameObject.FindObjectsOfType<UITween>();
			for(int i=0;i<tweens.Length;i++)
			{
				if(tweens[i].tweenName==tweenId){
					tweens[i].SetShow();
				}
			}
			tweens=GameObject.FindObjectsOfType<UITween>();
			for(int i=0;i<tweens.Length;i++)
			{
				if(tweens[i].tweenName==tweenId){
					tweens[i].SetShow();
				}
			}
		}
		else
		{
			// A copy, since a root that the set closes takes its tweens out of the list.
			UITween[] tweens=totalTweenList.ToArray();
			for(int i=0;i<tweens.Length;i++)
			{
				if(tweens[i].tweenName==tweenId){
					tweens[i].SetShow();
				}
			}
		}
	}
	/// <summary>
	/// Sets the tween.
	/// </summary>
	/// <param name="tweenId">Tween identifier.</param>
	public static void SetTweenTarget(string tweenId)
	{
		if(tweenId==string.Empty)
				return;
		// Same two-pass edit-mode search as SetTweenShow, placing target values.
		if(!Application.isPlaying)
		{
			UITween[] tweens=GameObject.FindObjectsOfType<UITween>();
			for(int i=0;i<tweens.Length;i++)
			{
				if(tweens[i].tweenName==tweenId){
					tweens[i].SetTarget();
				}
			}
			tweens=GameObject.FindObjectsOfType<UITween>();
			for(int i=0;i<tweens.Length;i++)
			{
				if(tweens[i].tweenName==tweenId){
					tweens[i].SetTarget();
				}
			}
		}
		else
		{
			// A copy, since a root that the set closes takes its tweens out of the list.
			UITween[] tweens=totalTweenList.ToArray();
			for(int i=0;i<tweens.Length;i++)
			{
				if(tweens[i].tweenName==tweenId){
					tweens[i].SetTarget();
				}
			}
		}
	}
	/// <summary>
	/// Sets the tween.
	/// </summary>
	/// <param name="tweenId">Tween identifier.</param>
	public static void SetTweenHide(string tweenId)
	{
		if(tweenId==string.Empty)
			return;
		// Same two-pass edit-mode search, placing hide values.
		if(!Application.isPlaying)
		{
			UITween[] tweens=GameObject.FindObjectsOfType<UITween>();
			for(int i=0;i<tweens.Length;i++)
			{
				if(tweens[i].tweenName==tweenId){
				tweens[i].SetHide();
				}
			}
			tweens=GameObject.FindObjectsOfType<UITween>();
			for(int i=0;i<tweens.Length;i++)
			{
				if(tweens[i].tweenName==tweenId){
				tweens[i].SetHide();
				}
			}
		}
		else
		{
			// A copy, since a root that the set closes takes its tweens out of the list.
			UITween[] tweens=totalTweenList.ToArray();
			for(int i=0;i<tweens.Length;i++)
			{
				if(tweens[i].tweenName==tweenId){
					tweens[i].SetHide();
				}
			}
		}
	}
	#endregion

	#region Totals list set
	/// <summary>
	/// Contains is a linear scan, so registering costs more as the list grows.
	/// </summary>
	private static void AddTweenToList(UITween item)
	{
		if(!totalTweenList.Contains(item))
		{
			totalTweenList.Add(item);
		}
	}

	/// <summary>
	/// An instance that was never registered is ignored, so OnDisable without an earlier OnEnable
	/// does nothing.
	/// </summary>
	private static void RemoveTweenFromList(UITween item)
	{
		if(totalTweenList.Contains(item))
		{
			totalTweenList.Remove(item);
		}
	}
	#endregion
}
