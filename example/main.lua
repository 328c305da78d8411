-- The default script: the scene's SDK components, reached from Lua.
local analysis = CS.SDK.DataAnalysisHandler.Instance
print("open id", analysis:GetOpenId())
analysis:Log("game_start")
CS.SDK.TalkingDataHandler.Instance:SetLevel(1)

local ads = CS.UnityEngine.Object.FindObjectOfType(typeof(CS.SDK.Advertisement))
ads:onRewardVideoRewardEvent("+", function(placeId) print("reward given for", placeId) end)
ads:Init()
ads:ShowRewardVideo("reward_1")
