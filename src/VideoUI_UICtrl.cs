/*
 * Video popup. Awake sets up the components and wires three buttons. The get button starts
 * GetStudentOver, which waits 4.3 seconds before VideoOver closes the popup. The drone and clear
 * buttons close it at once through VideoOver.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public partial class VideoUI_UICtrl : UI_ctrl
{

    private Animator animator;
    private RoleCamera roleCamera;
    private Button Btn_Get;
    private Button Btn_Drone;
    private Button Btn_Clear;
    public override void Awake()
    {
        base.Awake();
        InitComponent();
        // Wired in Awake, so the buttons work from the first frame the view is active.
        Btn_Get.onClick.AddListener(GetBtnClick);
        Btn_Drone.onClick.AddListener(DroneBtnClick);
        Btn_Clear.onClick.AddListener(ClearBtnClick);
    }

    /// <summary>
    /// 视频结束
    /// </summary>
    void VideoOver()
    {
        // Single close point shared by all three buttons' paths.
        CloseUI();
    }


    public IEnumerator StartClassroomAnim()
    {
        yield return null;
    }

    /// <summary>
    /// 拉学生Anim
    /// </summary>
    /// <returns></returns>
    IEnumerator StartGetStudentVideo()
    {
        yield return null;
    }

    /// <summary>
    /// 获取学生结束
    /// </summary>
    /// <returns></returns>
    IEnumerator GetStudentOver()
    {
        // The popup stays open during the wait; each further get click starts another timer.
        yield return new WaitForSeconds(4.3f);
        VideoOver();
    }

    /// <summary>
    /// 无人机视频
    /// </summary>
    /// <returns></returns>
    IEnumerator StartDroneVideo()
    {
        // Waits 1.6 seconds and ends with no further step.
        yield return new WaitForSeconds(1.6f);

    }

    /// <summary>
    /// 无人机视频结束
    /// </summary>
    /// <returns></returns>
    IEnumerator DroneVideOver()
    {
        // Waits 0.4 seconds and ends with no further step.
        yield return new WaitForSeconds(0.4f);
    }

    void GetBtnClick()
    {
        StartCoroutine(GetStudentOver());
    }

    void DroneBtnClick()
    {
        VideoOver();
    }

    void ClearBtnClick()
    {
        VideoOver();
    }
}
