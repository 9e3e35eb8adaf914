// The condition masters in this folder name EntityTypeCollection without importing its namespace.
global using CampaignEditor.EntityInfo.Type;
