// 提示框按钮回调; param is the button clicked
public delegate void BtnClickCall(object param);
