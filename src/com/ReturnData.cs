/*
 * Holds one call's result: text data, combined charger error text, an error label (label plus one)
 * and a raw value, which defaults to -9999 with empty strings.
 */
namespace fennelin.com
{
    /// <summary>
    /// 函数调用信息返回类型
    /// </summary>
    public class ReturnData
    {
        public string str_data;//txt数据
        public string str_err;//所有充电器报错信息
        public int lable_err;//充电器报错信息（lable+1）
        public float org_data;//原始数据


        public ReturnData()
        {
            str_data = "";
            str_err = "";
            lable_err = 0;
            org_data = -9999;
        }

        public ReturnData(string strdata, string err, int lb_err,float value)
        {
            str_data = strdata;
            str_err = err;
            lable_err = lb_err;
            org_data = value;
        }
    }
}
