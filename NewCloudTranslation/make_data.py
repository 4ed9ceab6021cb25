# Writes the offline dictionary "Data" that MainForm.xinYunMain reads: one hexadecimal byte a line,
# the bytes being UTF-8 lines of "key translation" (lower-case keys, two tokens each).
# Run: python3 make_data.py
WORDS = """hello 你好
world 世界
apple 苹果
book 书
computer 计算机
cloud 云
translate 翻译
water 水
friend 朋友
school 学校
music 音乐
time 时间
"""
with open("Data", "w") as data:
    data.write("".join("%02x\n" % b for b in WORDS.encode("utf-8")))
